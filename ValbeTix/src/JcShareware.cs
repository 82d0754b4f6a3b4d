/*
 * Tracks trial and registration state for one product in a fixed-layout record stored as a binary
 * value under the current user's registry, at a path built from ProductId. Most public queries go
 * through IsRegistered, which reloads the record. A missing or unreadable record is replaced by a
 * new full trial, and whole days passed since LastDate are added to ExpiredCount. Registering
 * checks a code against a number derived from the email and Seed, then stores the name, email and
 * code. Purchase addresses are read from two registry locations, and the version type built from
 * them is passed to a native update check. ProductId must be set before any query, and Config
 * before the address lookups.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;

namespace ValbeTix
{
	/// <summary>
	/// Pack=1 and the fixed string sizes give the struct a fixed byte layout, which is what
	/// StructToBytes and BytesToStuct move to and from the registry. Changing field order, types or
	/// SizeConst changes that layout, so records already written would no longer match it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct JcSharewareInfo
	{
		/// <summary>
		/// When marshalled, a string longer than the fixed size is cut to fit.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=100)]
		public string Name;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=100)]
		public string Email;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=100)]
		public string Code;

		/// <summary>
		/// TrialCount is the trial length in days, copied from TrialDays when the record is
		/// created. ExpiredCount is the number of days counted as used, and LastDate is the moment
		/// up to which days have been counted.
		/// </summary>
		public int TrialCount;
		public int ExpiredCount;
		public DateTime LastDate;

		public override string ToString()
		{
			string str = "Name: " + Name + Environment.NewLine;
				str += "Email: " + Email + Environment.NewLine;
				str += "Code: " + Code + Environment.NewLine;
				str += "TrialCount: " + TrialCount.ToString() + Environment.NewLine;
				str += "ExpiredCount: " + ExpiredCount.ToString() + Environment.NewLine;
				str += "LastDate: " + LastDate.ToString() + Environment.NewLine;
			return(str);
		}
	}

	/// <summary>
	/// Shareware registration and trial component.
	/// </summary>
	public class JcShareware : System.ComponentModel.Component
	{
		/// <summary>
		/// GenCode multiplies the email checksum by this value, so a code made with one seed does
		/// not match under another.
		/// </summary>
		private int _seed = 787;
		private int _trialDays = 15;
		private int _warningDays = 7;
		/// <summary>
		/// -1 means there is no number limit.
		/// </summary>
		private int _numberLimit = -1;

		private JcConfig _config;
		private string _productId;
		/// <summary>
		/// A value of 1 selects the plain byte sum in GenCode; any other value selects the
		/// position-weighted sum.
		/// </summary>
		private int _codeType = 0;

		private JcSharewareInfo _info;
		private string _regNowItem;
		private string _updateUrl;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// This is a native entry point in a separate DLL, and the instance wrapper DetectUpdate
		/// discards its return value.
		/// </summary>
		[DllImport("UpdateDetector.dll", EntryPoint = "DetectUpdateThreadProc2")]
		public static extern long DetectUpdate(string strSoftwareName, string strSoftwareVersion, string strDownloadURL, int iVersionType);

		[Browsable(false)]
		public JcSharewareInfo Info
		{
			get { return(_info); }
		}

		public JcConfig Config
		{
			get { return(_config); }
			set { _config = value; }
		}

		public string ProductId
		{
			get { return(_productId); }
			set { _productId = value; }
		}

		public int CodeType
		{
			get { return(_codeType); }
			set { _codeType = value; }
		}

		public int Seed
		{
			get { return(_seed); }
			set { _seed = value; }
		}

		public int TrialDays
		{
			get { return(_trialDays); }
			set { _trialDays = value; }
		}

		public int WarningDays
		{
			get { return(_warningDays); }
			set { _warningDays = value; }
		}

		public string RegNowItem
		{
			get { return(_regNowItem); }
			set { _regNowItem = value; }
		}

		public string UpdateUrl
		{
			get { return(_updateUrl); }
			set { _updateUrl = value; }
		}

		[DefaultValue(-1)]
		public int NumberLimit
		{
			get { return(_numberLimit); }
			set { _numberLimit = value; }
		}

		public JcShareware()
		{
			InitializeComponent();
		}

		public JcShareware(System.ComponentModel.IContainer container)
		{
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);

			InitializeComponent();
		}

		/// <summary>
		/// Returns false when the key, the value or the conversion gives null, and in that case
		/// _info is left as it was.
		/// </summary>
		private bool ReadData()
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
			key = key.OpenSubKey("CLSID\\" + ProductId + "\\Data");

			if (key != null)
			{
				object data = key.GetValue("Data");

				if (data != null)
				{
					data = JcUtility.BytesToStuct(data as byte[], typeof(JcSharewareInfo));

					if (data != null)
					{
						_info = (JcSharewareInfo)data;
						return(true);
					}
				}
			}

			return(false);
		}

		private void WriteData()
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
			// CreateSubKey opens the key if it exists or creates it, so the write also works on
			// the first run.
			key = key.CreateSubKey("CLSID\\" + ProductId + "\\Data");
			byte[] data = JcUtility.StructToBytes(_info);
			key.SetValue("Data", data, Microsoft.Win32.RegistryValueKind.Binary);
			key.Close();
		}

		/// <summary>
		/// The name is not used by either branch, so the code depends only on the email (with
		/// letter case removed) and the seed. Under ASCII encoding, any character outside ASCII
		/// becomes '?'.
		/// </summary>
		private string GenCode(string name, string email)
		{
			if (CodeType == 1)
			{
				// email
				byte[] bytes = Encoding.ASCII.GetBytes(email.ToLower());

				long sum = 0;

				// For example, the email "ab" sums to 97+98=195, and 195 times 787 gives the code
				// "153465".
				for (int i = 0; i < bytes.Length; i++)
				{
					sum += bytes[i];
				}

				sum *= _seed;

				return(sum.ToString());
			}
			else
			{
				// email, weighted by position
				byte[] bytes = Encoding.ASCII.GetBytes(email.ToUpper());

				long sum = 0;

				// For example, "AB" gives 65*1+66*2=197, and 197 times 787 gives "155039".
				for (int i = 0; i < bytes.Length; i++)
				{
					sum += bytes[i] * (i + 1);
				}

				sum *= _seed;

				return(sum.ToString());
			}
		}

		private bool CheckCode(string name, string email, string code)
		{
			// This is plain string equality, so a code with spaces or leading zeros does not
			// match.
			return(code == GenCode(name, email));
		}

		/// <summary>
		/// Is the software registered.
		/// </summary>
		public bool IsRegistered()
		{
			// Because Reload runs on every call, each query reads the registry record and may
			// rewrite it.
			Reload();
			// Email and Code must be non-empty, but Name may be empty.
			return((_info.Email.Length > 0) && (_info.Code.Length > 0) && CheckCode(_info.Name, _info.Email, _info.Code));
		}

		/// <summary>
		/// Get the days left of the trial, -1 if unlimited.
		/// </summary>
		public int GetDaysLeft()
		{
			// Both a registered product and a TrialDays of -1 report -1.
			if (IsRegistered())
			{
				return(-1);
			}

			if (_trialDays == -1)
			{
				return(-1);
			}

			// A LastDate later than now, such as after the clock is set back, ends the trial at
			// once.
			if (_info.LastDate > DateTime.Now)
			{
				return(0);
			}

			if (_info.ExpiredCount >= _info.TrialCount)
			{
				return(0);
			}

			// TrialCount comes from the stored record, so a later change to TrialDays does not
			// alter it. For example, TrialCount 15 and ExpiredCount 4 leave 11 days.
			return(_info.TrialCount - _info.ExpiredCount);
		}

		/// <summary>
		/// Get the number limit, -1 if unlimited.
		/// </summary>
		public int GetNumberLimit()
		{
			if (IsRegistered())
			{
				return(-1);
			}

			return(_numberLimit);
		}

		/// <summary>
		/// Is the trial expired.
		/// </summary>
		public bool IsExpired()
		{
			// GetDaysLeft returns -1 when the product is registered or the trial is unlimited, so
			// those cases are never expired.
			return(GetDaysLeft() == 0);
		}

		/// <summary>
		/// Show the trial form.
		/// </summary>
		public void ShowTrial()
		{
			if (IsRegistered())
			{
				return;
			}

			using (JcFormTrial form = new JcFormTrial(this))
			{
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Show the form for date.
		/// </summary>
		public void ShowForDate()
		{
			// A value of -1 shows nothing; otherwise the dialog appears once the days left fall to
			// WarningDays or fewer, including 0. With WarningDays 7, seven days left already shows
			// it.
			int daysLeft = GetDaysLeft();

			JcUtility.Log("TrialCount: " + _info.TrialCount.ToString() + ", ExpiredCount: " + _info.ExpiredCount.ToString() + ", LastDate: " + _info.LastDate.ToString());

			if (daysLeft != -1)
			{
				if (daysLeft <= _warningDays)
				{
					using (JcFormTrial form = new JcFormTrial(this))
					{
						form.ShowDialog();
					}
				}
			}
		}

		/// <summary>
		/// Show the form for number.
		/// </summary>
		public void ShowForNumberLimit()
		{
			// The dialog appears whenever the product is unregistered and a limit is set; no count
			// is compared against the limit.
			int numberLimit = GetNumberLimit();

			if (numberLimit != -1)
			{
				using (JcFormTrial form = new JcFormTrial(this))
				{
					form.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Reload the data.
		/// </summary>
		private void Reload()
		{
			// If failed to read, reset and write it.
			if (!ReadData())
			{
				// A new record starts a full trial dated now and is written back at once.
				_info = new JcSharewareInfo();
				_info.Name = "";
				_info.Email = "";
				_info.Code = "";
				_info.TrialCount = _trialDays;
				_info.ExpiredCount = 0;
				_info.LastDate = DateTime.Now;
				WriteData();
				return;
			}

			// If last write time earlier than now, increase the expired count.
			if (_info.LastDate < DateTime.Now)
			{
				// .Days keeps only whole days, and LastDate moves forward by exactly that many, so
				// the leftover part carries into the next check. Three days and five hours advance
				// LastDate by three days and leave the five hours.
				int days = (DateTime.Now - _info.LastDate).Days;

				if (days > 0)
				{
					_info.ExpiredCount += days;
					_info.LastDate = _info.LastDate.AddDays(days);
					WriteData();
				}
			}
		}

		/// <summary>
		/// An empty email is rejected before any check, and a null email throws at the Length test.
		/// </summary>
		public bool Reg(string name, string email, string code)
		{
			if (email.Length == 0)
			{
				return(false);
			}

			if (CheckCode(name, email, code))
			{
				// The record is read first so the trial counters are kept; if the read fails,
				// _info keeps whatever it already held.
				ReadData();
				_info.Name = name;
				_info.Email = email;
				_info.Code = code;
				WriteData();
				return(true);
			}

			return(false);
		}

		public string GetBuyUrl()
		{
			string url = GetRegNowBuyUrl();

			if (string.IsNullOrEmpty(url))
			{
				url = GetAffBuyUrl();
			}

			return(url);
		}
		
		public string GetRegNowBuyUrl()
		{
			// A null Config throws here, before the try block.
			string subKey = @"SOFTWARE\Digital River\SoftwarePassport\" + _config.Company + @"\" + _config.Product + @"\0";

			Microsoft.Win32.RegistryKey node = Microsoft.Win32.Registry.LocalMachine;

			try
			{
				node = node.OpenSubKey(subKey);

				// The machine hive is tried first, and a missing or empty value there falls
				// through to the user hive, whose value is returned as found, even if null or
				// empty. Any exception is swallowed.
				if (node != null)
				{
					string url = node.GetValue("BuyURL") as string;

					if (!string.IsNullOrEmpty(url))
					{
						return(url);
					}
				}
			}
			catch
			{
			}

			node = Microsoft.Win32.Registry.CurrentUser;

			try
			{
				node = node.OpenSubKey(subKey);

				if (node != null)
				{
					return(node.GetValue("BuyURL") as string);
				}
			}
			catch
			{
			}

			return(null);
		}

		public string GetAffBuyUrl()
		{
			// This follows the same lookup order as GetRegNowBuyUrl but under a path built only
			// from the company and product names.
			string subKey = @"SOFTWARE\" + _config.Company + @"\" + _config.Product + @"\0";

			Microsoft.Win32.RegistryKey node = Microsoft.Win32.Registry.LocalMachine;

			try
			{
				node = node.OpenSubKey(subKey);

				if (node != null)
				{
					string url = node.GetValue("BuyURL") as string;

					if (!string.IsNullOrEmpty(url))
					{
						return(url);
					}
				}
			}
			catch
			{
			}

			node = Microsoft.Win32.Registry.CurrentUser;

			try
			{
				node = node.OpenSubKey(subKey);

				if (node != null)
				{
					return(node.GetValue("BuyURL") as string);
				}
			}
			catch
			{
			}

			return(null);
		}

		/// <summary>
		/// The order is registered, then the first address location, then the second, and otherwise
		/// the default trial type. The enum is passed as an int to the native update check.
		/// </summary>
		public VersionType GetVersionType()
		{
			if (IsRegistered())
			{
				return(VersionType.FullVersion);
			}

			if (!string.IsNullOrEmpty(GetRegNowBuyUrl()))
			{
				return(VersionType.TrialFromRegNow);
			}

			if (!string.IsNullOrEmpty(GetAffBuyUrl()))
			{
				return(VersionType.TrialFromAffiliate);
			}

			return(VersionType.TrialFromWelvarel);
		}

		public void DetectUpdate()
		{
			DetectUpdate(_config.Product, _config.Version, _updateUrl, (int)GetVersionType());
		}

		public string GetTrialString()
		{
			string strInfo = String.Empty;

			int daysLeft = GetDaysLeft();

			// Each localized part is followed by a space. The number part reads _numberLimit
			// directly, so registration does not change whether it appears.
			if (daysLeft != -1)
			{
				strInfo += string.Format(JcLang.GetString("FormTrialDateInfo"), daysLeft) + " ";
			}

			if (_numberLimit != -1)
			{
				strInfo += string.Format(JcLang.GetString("FormTrialNumberInfo"), _numberLimit) + " "; 
			}

			return(strInfo);
		}

		public void BuyNow()
		{
			string url = GetBuyUrl();

			// If neither registry location gives an address, a fixed store address with RegNowItem
			// appended is used.
			if (string.IsNullOrEmpty(url))
			{
				url = "http://www.regnow.com/softsell/nph-softsell.cgi?item=" + RegNowItem;
			}

			System.Diagnostics.Process.Start(url);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
