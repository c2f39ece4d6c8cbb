/*
 * Stores one effect row of id, type and scene number, either left null and zero or set through the
 * constructor.
 */
namespace MetaSheetDataTypes {
	
	public class FadeInOutEffects {
		public string id;
		public string type;
		public int sceneToOpen;

		public FadeInOutEffects() {}
		public FadeInOutEffects(string id, string type, int sceneToOpen)
		{
			 this.id = id;
			 this.type = type;
			 this.sceneToOpen = sceneToOpen;
		}
	}
}
