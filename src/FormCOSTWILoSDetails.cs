namespace RadioWORKS
{
	/// <summary>
	/// Shows COSTWILoSModel.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormCOSTWILoSDetails : FormModelDetails
	{
		public FormCOSTWILoSDetails()
			: base("COST-W-I Model (LoS)", "COSTWILoSModel.rtf")
		{
			base.Name = "FormCOSTWILoSDetails";
		}
	}
}
