namespace RadioWORKS
{
	/// <summary>
	/// Shows DistancePowerPrediction.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormDistancePowerDetails : FormModelDetails
	{
		public FormDistancePowerDetails()
			: base("Distance/Power Prediction", "DistancePowerPrediction.rtf")
		{
			base.Name = "FormDistancePowerDetails";
		}
	}
}
