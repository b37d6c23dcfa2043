namespace RadioWORKS
{
	/// <summary>
	/// Shows HataUrbanModel.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormHataUrbanDetails : FormModelDetails
	{
		public FormHataUrbanDetails()
			: base("Hata Model (Urban)", "HataUrbanModel.rtf")
		{
			base.Name = "FormHataUrbanDetails";
		}
	}
}
