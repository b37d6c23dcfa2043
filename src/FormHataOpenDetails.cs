namespace RadioWORKS
{
	/// <summary>
	/// Shows HataOpenModel.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormHataOpenDetails : FormModelDetails
	{
		public FormHataOpenDetails()
			: base("Hata Model (Open)", "HataOpenModel.rtf")
		{
			base.Name = "FormHataOpenDetails";
		}
	}
}
