/*
 * Registers the background placer's model and service. The model loads its data asset from
 * Resources at SO/BackgroundPlacerSO when it is constructed.
 */
namespace AldeTix.Services
{
	public class BackgroundPlacerConfigEntry : GameConfigEntry
	{
		public override void SetupModelBindings()
		{
			ModelRegistry.Bind<BackgroundPlacerModel>(new BackgroundPlacerModel());
		}

		public override void SetupServicesBindings()
		{
			ServiceRegistry.Bind<BackgroundPlacerService>(new BackgroundPlacerService());
		}
	}

	public class BackgroundPlacerModel : BaseModel
	{
		private BackgroundPlacerSO so;
		private readonly string soPath = "SO/BackgroundPlacerSO";

		public BackgroundPlacerModel()
		{
			// Resources.Load returns null if no asset of this type exists at the path, and GetData
			// then returns that null.
			so = UnityEngine.Resources.Load<BackgroundPlacerSO>(soPath);
		}

		public BackgroundPlacerSO GetData()
		{
			return so;
		}
	}
}
