/*
 * Runs a Windows service whose worker thread, started in OnStart, sleeps in a loop until OnStop
 * raises the abort flag. Subclasses can record timestamped messages with Log, which keeps them in
 * memory, and SaveLogAndClear asks for a file through a save dialog, writes the lines there and
 * then empties the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using Zenveza.Global.Data;
using System.Data.SqlClient;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Utils;
using Zenveza.Base.Dal;
using Zenveza.Base.Dal.dbo;

namespace Zenveza.Forge.Service.Win
{
	public class FOServiceBase : ServiceBase
	{
		private readonly List<string> _log = new List<string>();
		private        bool           _isAborting;
		private        Thread         _mainThread;

		#region Designer Variables
		private IContainer components;

		protected ToolTip errorToolTip;
		protected ToolTip infoToolTip;
		protected OpenFileDialog openFileDialog1;
		protected SaveFileDialog saveFileDialog1;
		protected ToolTip warningToolTip;
		#endregion

		#region Override Methods
		public FOServiceBase()
		{
			InitializeComponent();
		}

		protected override void OnStart(string[] args)
		{
			_mainThread = new Thread(RunningThread);
			_mainThread.Start(args);
		}

		protected void RunningThread(object args)
		{
			while (!_isAborting)
			{
				// The interval is read again on every pass from the config key, defaulting to
				// 30000 milliseconds; a value that is not a number makes Convert.ToInt32 throw.
				Thread.Sleep(Convert.ToInt32(Utilities.ReadConfigValue("FOServiceBaseMainThreadSleepInterval", "30000")));
			}
		}

		protected override void OnStop()
		{
			// The worker loop notices the flag only after its current sleep ends, so it can keep
			// running for up to one interval after the stop.
			_isAborting = true;
		}
		#endregion

		protected virtual void Log(string message)
		{
			_log.Add(DateTime.Now.ToString("dd-MM-yy HH:mm") + " - " + message);
		}


		protected virtual void SaveLogAndClear()
		{
			lock (_log)
			{
				saveFileDialog1.Filter = "Log Files (*.log) | *.log";
				// If the dialog is cancelled, the method returns and the log keeps its lines.
				if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;

				using (var str = new StreamWriter(saveFileDialog1.OpenFile()))
				{
					str.Write(_log.Aggregate("", (current, line) => current + line + "\r\n"));
					str.Flush();
				}

				_log.Clear();
			}
		}

		#region Designer Methods
		private void InitializeComponent()
		{
			components = new Container();
			errorToolTip = new ToolTip(components);
			infoToolTip = new ToolTip(components);
			warningToolTip = new ToolTip(components);
			openFileDialog1 = new OpenFileDialog();
			saveFileDialog1 = new SaveFileDialog();

			errorToolTip.ToolTipIcon = ToolTipIcon.Error;
			infoToolTip.IsBalloon = true;
			infoToolTip.ToolTipIcon = ToolTipIcon.Info;
			warningToolTip.ToolTipIcon = ToolTipIcon.Warning;
			openFileDialog1.FileName = "openFileDialog1";
		}
		#endregion
	}
}
