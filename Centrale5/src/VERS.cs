namespace Centrale5
{
    /// <summary>
    /// Models of panel type 4, by the value of DatiAnagrafici.Modello (the summary grids switch
    /// on it): 5 areas for models 0 and 3, 10 for model 1, 15 for model 2.
    /// </summary>
    public enum VERS : uint
    {
        Modello515 = 0,
        Modello1050 = 1,
        Modello10100 = 2,
        Modello505 = 3
    }
}
