using UnityEngine;

namespace Selrolor.UI.Samples
{

    /// <summary>
    /// number is the row index given when the provider builds the data; it does not change.
    /// </summary>
    public class ElementData : IGetNumber
    {
        private int number;

        public string ID;
        public string friendsName;
        // Rows are recycled as the list scrolls, so the friend's tick is kept here.
        public bool selected = true;

        /// <summary>
        /// Providers pass null here; rows read avatars from the FBAvatar component instead.
        /// </summary>
        public Texture2D avatar;

        public ElementData(int number, string id, string name, Texture2D avatar)
        {
            this.number = number;

            this.ID = id;
            this.friendsName = name;

            this.avatar = avatar;
        }

        public int GetNumber()
        {
            return number;
        }
    }
}
