/*
 * Loads the booster mood asset from Resources once, when the model is constructed.
 */
using AldeTix.Data;

namespace AldeTix.Services {
    public class BoosterMoodModel : BaseModel {
        #region Fields

        private const string SO_PATH = "SO/BoosterMoodSO";
        public BoosterMoodSO BoosterMoodSo;

        #endregion


        #region Start

        public BoosterMoodModel(){
            // Resources.Load returns null if no asset exists at this path.
            BoosterMoodSo = UnityEngine.Resources.Load<BoosterMoodSO>(SO_PATH);
        }

        #endregion

        #region Register

        public BoosterMoodSO GetSO(){
            return BoosterMoodSo;
        }

        #endregion
    }
}
