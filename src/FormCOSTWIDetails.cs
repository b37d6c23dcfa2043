namespace RadioWORKS
{
	/// <summary>
	/// Shows COSTWIModel.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormCOSTWIDetails : FormModelDetails
	{
		public FormCOSTWIDetails()
			: base("COST-W-I Model (NLoS)", "COSTWIModel.rtf")
		{
			base.Name = "FormCOSTWIDetails";
		}
	}
}
