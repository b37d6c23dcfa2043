namespace RadioWORKS
{
	/// <summary>
	/// Shows HataSuburbanModel.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormHataSuburbanDetails : FormModelDetails
	{
		public FormHataSuburbanDetails()
			: base("Hata Model (Suburban)", "HataSuburbanModel.rtf")
		{
			base.Name = "FormHataSuburbanDetails";
		}
	}
}
