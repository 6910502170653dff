/*
 * Starts the main form unless another process with the same name is already running, in which case
 * it shows a message box and exits. It also defines a holder of shared settings sized for 20
 * channels and a combo-box item that pairs an integer ID with a name.
 */
using System;
using System.Windows.Forms;

namespace SLMixerController
{
	internal static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// The check runs before any form is created, so a second copy exits without opening a
			// window.
			if (TestIfAlreadyRunning())
			{
				MessageBox.Show("调音台控制程序已在运行状态!");
				return;
			}
			
			Application.Run(new FrmMain());
		}
		/// <summary>
		/// 判断是否已在运行
		/// </summary>
		static bool TestIfAlreadyRunning()
		{
			System.Diagnostics.Process curProcess
				= System.Diagnostics.Process.GetCurrentProcess();
			System.Diagnostics.Process[] allProcesses
				= System.Diagnostics.Process.GetProcesses();

			foreach (System.Diagnostics.Process process in allProcesses)
			{
				// Only the process name is compared, so any other process with this name counts as
				// a running copy; the current process's own Id is skipped.
				if (curProcess.Id != process.Id
					&& curProcess.ProcessName == process.ProcessName)
				{
					return true;
				}
			}
			return false;
		}

	}
	/// <summary>
	/// 公共共享参数
	/// </summary>
	public class SLMixerCommons
	{
		/// <summary>
		/// Each array starts with 20 null slots that must be filled before use.
		/// </summary>
		public CSignal[] m_InputSettings = new CSignal[20];
		public int[] m_OutPutChannelType = new int[20];
		public byte[] m_TalkBackSettings = new byte[4];
		public CInputScreen[] m_Screen1 = new CInputScreen[20];

		public CBusSettings m_BusSettings;
	
		public CScreen m_ScreenConfig1;

		public CScreen m_ScreenConfig2;

		public CScreen m_ScreenConfig3;

		public CScreen m_ScreenConfig4;

		public byte[] FaderDefine = new byte[5]{1,255,3,4,255};
		public byte[] InputDefine = new byte[5]{1,2,3,255,255};
		public byte[] OutputDefine = new byte[5]{2,2,255,2,255};

		/// <summary>
		/// These counts are static and shared by every instance, unlike the arrays above.
		/// </summary>
		public static int m_ChannelInCount = 12;
		public static int m_channelOutCount = 12;

		public CEffect[] m_EffectSettings = new CEffect[4];

	}
	/// <summary>
	/// 组合框数据
	/// </summary>
	public class ComboxData
	{
		private int iComboxDataID;
		private string sComboxDataName;

		public int ComboxDataID
		{
			get { return iComboxDataID; }
		}

		public string ComboxDataName
		{
			get { return sComboxDataName; }
		}

		public ComboxData(int funComboxDataID, string funComboxDataName)
		{
			iComboxDataID = funComboxDataID;
			sComboxDataName = funComboxDataName;
		}

		/// <summary>
		/// Returns the ID rather than the name, so an item with ID 3 shows as "3" wherever ToString
		/// supplies the displayed text.
		/// </summary>
		public override string ToString()
		{
			return iComboxDataID.ToString();
		}
	}	
}
