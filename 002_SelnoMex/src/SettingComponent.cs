/*
 * Base of the setting pages FormR1 places on its tabs. A page is built from the state manager,
 * the caller's throttle profile bytes and the selected profile; GetComponent makes the page for
 * them. The constructor stores the selected profile before the page's own InitializeComponent
 * reads it.
 */
using System;
using System.Windows.Forms;

namespace SelnoMex
{
	public abstract class SettingComponent : UserControl
	{
		protected CommDevice _commDevice;
		protected byte[] _userTPVals;
		protected int _currentTP;

		protected SettingComponent(StateManager sm, byte[] userTPVals, int currentTP)
		{
			_commDevice = sm.GetCommDev();
			_userTPVals = userTPVals;
			_currentTP = currentTP;
		}

		/// <summary>
		/// Makes the throttle profile page over the seven 64-byte profiles in userTPVals, showing
		/// profile currentTP.
		/// </summary>
		public static SettingComponent GetComponent(StateManager sm, byte[] userTPVals, int currentTP)
		{
			return new DynamicCurveSettingComponent(sm, userTPVals, currentTP);
		}

		public abstract bool RealTimeUpdate { get; }

		/// <summary>
		/// The profile bytes as the page holds them now.
		/// </summary>
		public abstract byte[] ThrottleData();

		public abstract int GetCurrentTP();

		public abstract void SetCurrentTP();

		public abstract void LoadDefaults();

		public abstract void RealTimeSettingsStarted();

		public abstract void RealTimeSettingsStopped();

		public abstract void RealTimeSettingsUpdate();
	}
}
