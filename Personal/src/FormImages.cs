namespace Personal
{
	/// <summary>
	/// Contenitore delle immagini di marchio: i chiamanti (frmNuovaSoluzione, DbManager) lo
	/// creano soltanto, senza leggerne alcun membro.
	/// </summary>
	public class FormImages : System.Windows.Forms.Form
	{
		public FormImages()
		{
			this.Name = "FormImages";
		}
	}
}
