/*
 * Creates the WIA manager, keeps its devices, hooks transfer completion, then flags
 * initialization.
 */
using WIALib;

namespace TELVIBEX
{
	public partial class cWIA
	{
		private void Init()
		{
			m_wiaManager = new WiaClass();
			m_wiaDevices = m_wiaManager.Devices as WIALib.CollectionClass;
			m_wiaManager.OnTransferComplete += m_wiaManager_OnTransferComplete;
			m_Initialized = true;
		}
	}
}
