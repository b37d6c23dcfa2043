namespace RadioWORKS
{
	/// <summary>
	/// Shows FreeSpaceModel.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormFreeSpaceDetails : FormModelDetails
	{
		public FormFreeSpaceDetails()
			: base("Free Space Model", "FreeSpaceModel.rtf")
		{
			base.Name = "FormFreeSpaceDetails";
		}
	}
}
