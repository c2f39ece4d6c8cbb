/*
 * Supplies the fixed child names of the two background parents. For a given dialog name, it picks
 * which configured parent name that dialog's background belongs under.
 */
using System.Collections.Generic;

namespace AldeTix.Services
{
    public class BackgroundPlacerService : BaseService
    {
        private const string OBJECTS_NAME_FOR_HIDDEN_TOP_HUD = "ParentForHiddenTopHUD";
        private const string OBJECTS_NAME_FOR_VISIBLE_TOP_HUD = "ParentForVisableTopHUD";

        public string GetNameOfParentForHiddenTopHud()
        {
            return OBJECTS_NAME_FOR_HIDDEN_TOP_HUD;
        }

        public string GetNameOfParentForVisibleTopHud()
        {
            return OBJECTS_NAME_FOR_VISIBLE_TOP_HUD;
        }

        /// <summary>
        /// Matches exactly and case-sensitively against UINamesForVisibleTopHud. Any other name,
        /// whether listed only in UINamesForHiddenTopHud or in neither list, falls back to the
        /// hidden-top-HUD parent name.
        /// </summary>
        public string GetBackgroundParentNameForDialog(string dialogName)
        {
            var model = ModelRegistry.Get<BackgroundPlacerModel>();
            var so = model.GetData();
            List<string> list = so.UINamesForVisibleTopHud;
            foreach (var item in list)
            {
                if (dialogName.Equals(item))
                {
                    return so.parentNameForVisibleTopHud;
                }
            }
            return so.parentNameForHiddenTopHud;
        }
    }
}
