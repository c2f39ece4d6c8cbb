/*
 * Plain data record pairing a single-value enum with face and behaviour id strings, filled field
 * by field or through the full constructor.
 */
using UnityEngine;

namespace MetaSheetsQuestsDataTypes  {
	public class Dialogs {

		public enum eNone {
			none = 0,
        }
		public eNone none;
		
		public string faceId;
		public string behaviourId;

		public Dialogs () {
		}

		public Dialogs (eNone none, string faceId, string behaviourId) {
			this.none = none;
			this.faceId = faceId;
			this.behaviourId = behaviourId;
		}
	}
}
