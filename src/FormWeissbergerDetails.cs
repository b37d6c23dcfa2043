namespace RadioWORKS
{
	/// <summary>
	/// Shows WeissbergerModel.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormWeissbergerDetails : FormModelDetails
	{
		public FormWeissbergerDetails()
			: base("Weissberger's Model", "WeissbergerModel.rtf")
		{
			base.Name = "FormWeissbergerDetails";
		}
	}
}
