/*
 * Popup config with default type CUSTOMER_RELATIONSHIP that carries the CRM events to show.
 */
using gs.crm;
using System.Collections.Generic;
using UnityEngine;

namespace VelvoVik.Core.Service.Popup.Config
{
	[DefaultPopupType(PopupType.CUSTOMER_RELATIONSHIP)]
	public class CRMPopupConfig : PopupConfig
	{
		public List<CustomerRelationshipEvent> Events { get; set; }
	}
}
