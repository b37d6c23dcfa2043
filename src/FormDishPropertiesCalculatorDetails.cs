namespace RadioWORKS
{
	/// <summary>
	/// Shows DishPropertiesCalculator.rtf, the document the help window loads for this tab.
	/// </summary>
	public class FormDishPropertiesCalculatorDetails : FormModelDetails
	{
		public FormDishPropertiesCalculatorDetails()
			: base("Dish Properties Calculator", "DishPropertiesCalculator.rtf")
		{
			base.Name = "FormDishPropertiesCalculatorDetails";
		}
	}
}
