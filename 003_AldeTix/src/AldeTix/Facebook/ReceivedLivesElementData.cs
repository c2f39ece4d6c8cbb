using Selrolor.UI;


namespace AldeTix.Facebook
{
    /// <summary>
    /// Data def. class of ElementData, ONLY data, no logic
    /// ElemenetView class has to have reference to this class and use it as data,
    /// bc. list is filled with it
    /// also ElementController should have functionality to provide element data
    /// </summary>
    public class ReceivedLivesElementData : IGetNumber
    {
		/// <summary>
		/// Position in the service's stored list at the time the list was built.
		/// </summary>
		private int number;
		public string SendersId;

		/// <summary>
		/// Display name; the service and view match entries and profiles on this rather than on the
		/// id.
		/// </summary>
		public string sendersName;
		public string ReceivedData;

        public ReceivedLivesElementData(int number, string sendersId, string name, string receivedData)
        {
			this.number = number;
			this.SendersId = sendersId;

			this.sendersName = name;
			this.ReceivedData = receivedData;
        }

        public int GetNumber()
        {
            return number;
		}
    }
}
