namespace global_lib
{
    /// <summary>
    /// Codici comuni della comunicazione con la centrale (pagina RS485).
    /// </summary>
    public class general
    {
        public enum Err
        {
            ErrBlocco = -6
        }

        public enum CommMode
        {
            NETWORK = 2
        }

        public enum COMANDI
        {
            SOSPENSIONE_SPV = 6,
            RIPRESA_SPV = 7
        }
    }
}
