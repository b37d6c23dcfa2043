namespace RadioWORKS
{
	/// <summary>
	/// Shows HataExtendedModel.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormHataExtendedDetails : FormModelDetails
	{
		public FormHataExtendedDetails()
			: base("COST Extended Hata Model", "HataExtendedModel.rtf")
		{
			base.Name = "FormHataExtendedDetails";
		}
	}
}
