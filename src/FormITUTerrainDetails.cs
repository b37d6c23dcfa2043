namespace RadioWORKS
{
	/// <summary>
	/// Shows ITUTerrainModel.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormITUTerrainDetails : FormModelDetails
	{
		public FormITUTerrainDetails()
			: base("ITU Terrain Model", "ITUTerrainModel.rtf")
		{
			base.Name = "FormITUTerrainDetails";
		}
	}
}
