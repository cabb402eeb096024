/*
 * Turns logged controller data into runs of samples, and moves those runs between memory and text
 * files. ParseMultiSessionData walks a raw byte log and splits it at runs of 0xFF bytes into run
 * headers and flag-prefixed sample records. It builds one Session for each run.
 * StoreMultiSessionFile and ParseMultiSessionFile write and read runs as "#"-prefixed header lines
 * plus comma rows, and the Encrypted pair does the same with each line passed through
 * UserProfile.Encrypt. Every parser collects the current run's points and idle spans in ArrayLists,
 * and turns them into a Session only when the next run header or the end of input arrives.
 */
using System;
using System.Collections;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;


namespace SelnoMex
{
	/// <summary>
	/// Holds one run: its samples, idle spans, the channels that were logged, cutoff values and
	/// reset code. Total time and sample rate are derived once, in the constructor.
	/// </summary>
	public class Session
	{
		/// <summary>
		/// Seconds between samples; totalTime and frequency are computed from it only in the
		/// constructor, so assigning it later does not update them.
		/// </summary>
		public double SampleTime;
		public DataPoint[] Points;
		/// <summary>
		/// Start and length pairs written to and read from the "Idle Times" header line;
		/// ParseMultiSessionData never adds to its idle list, so runs decoded from raw bytes get an
		/// empty array.
		/// </summary>
		public SimpleTimeSpan[] IdleTimes;
		public bool IsSessionSelected = true;
		
		private int sessionNumber;
		private int totalTime;
		private int frequency;
		/// <summary>
		/// Numeric reset cause; codes 0 to 7 and 255 have names in the two ResetSource properties,
		/// and any other value prints as Unknown.
		/// </summary>
		private int resetSourceNum;
		private double voltageCutoff;
		private double currentCutoff;
		private double tempCutoff;
		/// <summary>
		/// Which channels were logged; saved as the True/False row under the column names and
		/// restored from that row by both file parsers.
		/// </summary>
		private bool voltageEnabled, rippleEnabled, currentEnabled, temperatureEnabled, throttleEnabled,
			pwmEnabled, rpmEnabled, motorTempEnabled;
		private bool[] enabledList;

		private TimeScale _timeScale = TimeScale.Seconds;
		/// <summary>
		/// Chooses the unit used by ToString; set through SetTimeScale.
		/// </summary>
		private TimeScale timeScale = TimeScale.Seconds;

		// to set the public interace after object creation
		public TimeScale SetTimeScale { set { timeScale = value; } }

		// Enums
		public enum TimeScale { Seconds, Minutes};
		/// <summary>
		/// Numbering starts at 1, so no member has the value 0.
		/// </summary>
		public enum CutoffType { Voltage = 1, Current, Temperature };

		/* Cutoffs */
		public class CutoffBar
		{
			public double Start;
			public double Span;
			public double Value;
			public CutoffType Type;

			public CutoffBar(double start, double span, double value, CutoffType type)
			{
				Start = start;
				Span = span;
				Value = value;
				Type = type;
			}
		}

		/// <summary>
		/// One sample; the parsers convert raw bytes to final values before calling the
		/// constructor, so the fields hold converted numbers.
		/// </summary>
		public class DataPoint
		{
			public double Current;
			public double Throttle;
			public double Pwm;
			public double Voltage;
			public double Ripple;
			public double Temperature;
			/// <summary>
			/// Filled from the constructor's commTime argument; ParseMultiSessionData passes its
			/// already converted speed, and the file parsers pass the saved Speed column.
			/// </summary>
			public double Speed;
			public double MotorTemperature;

			public DataPoint(double thr, double pwm, double volt, double ripple, double cur, double temp, double commTime, double motorTemp)
			{
				Throttle = thr;
				Pwm = pwm;
				Voltage = volt;
				Ripple = ripple;
				Current = cur;
				Temperature = temp;
				Speed = commTime;
				MotorTemperature = motorTemp;
			}
		}

		public class SimpleTimeSpan
		{
			public double Start;
			public double Span;

			public SimpleTimeSpan(double start, double span)
			{
				Start = start;
				Span = span;
			}
		}

		/// <summary>
		/// Keeps both arrays by reference and derives totalTime and frequency from them; p must not
		/// be null, since its Length is read.
		/// </summary>
		public Session(int num, double sampTime, int resetS, double vCutoff, double cCutoff, double tCutoff, bool voltEnab, bool ripEnab, bool curEnab, 
			bool tempEnab, bool throtEnab, bool pwmEnab, bool rpmEnab, bool motorTempEnab, DataPoint[] p, SimpleTimeSpan[] idle)
		{
			sessionNumber = num;
			SampleTime = sampTime;
			resetSourceNum = resetS;

			voltageCutoff = vCutoff;
			currentCutoff = cCutoff;
			tempCutoff = tCutoff;
			throttleEnabled = throtEnab;
			voltageEnabled = voltEnab;
			rippleEnabled = ripEnab;
			currentEnabled = curEnab;
			temperatureEnabled = tempEnab;
			pwmEnabled = pwmEnab;
			rpmEnabled = rpmEnab;
			motorTempEnabled = motorTempEnab;

			Points = p;
			IdleTimes = idle;

			// Rounds to the nearest whole second: a 0.1 s sample time with 305 points gives 30.5,
			// plus 0.5 is 31.
			totalTime = (int)((sampTime * p.Length) + 0.5);
			// Truncates rather than rounds: 0.1 s gives 10, but 0.3 s gives 3.33 and so 3.
			frequency = (int)(1.0 / sampTime);
		}

		/// <summary>
		/// Same names as ResetSourceEnglish, but an unknown code keeps its number in parentheses,
		/// e.g. 9 becomes "Unknown (9)", which ResetSourceNumFromEnglishString turns back into 9.
		/// </summary>
		public string ResetSourceUI
		{
			get
			{
				if (resetSourceNum == 0)
					return "MotorStartFailure";
				else if (resetSourceNum == 1)
					return "LowVoltageCutoff";
				else if (resetSourceNum == 2)
					return "OverCurrentDetected";
				else if (resetSourceNum == 3)
					return "PropStrikeDetected";
				else if (resetSourceNum == 4)
					return "LossofRadioSignal";
				else if (resetSourceNum == 5)
					return "ExcessiveTemperatureDetected";
				else if (resetSourceNum == 6)
					return "ExcessivePartialCurrentsDetected";
				else if (resetSourceNum == 7)
					return "UserValueChangeReset";
				else if (resetSourceNum == 255)
					return "NormalBootupSequence";
				else
					return "Unknown (" + resetSourceNum + ")";
			}
		}
		/// <summary>
		/// Text used on the plain file's reset line; StoreSessionData writes the number after it,
		/// so an unknown code still survives a save and load.
		/// </summary>
		public string ResetSourceEnglish
		{
			get
			{
				if (resetSourceNum == 0)
					return "MotorStartFailure";
				else if (resetSourceNum == 1)
					return "LowVoltageCutoff";
				else if (resetSourceNum == 2)
					return "OverCurrentDetected";
				else if (resetSourceNum == 3)
					return "PropStrikeDetected";
				else if (resetSourceNum == 4)
					return "LossofRadioSignal";
				else if (resetSourceNum == 5)
					return "ExcessiveTemperatureDetected";
				else if (resetSourceNum == 6)
					return "ExcessivePartialCurrentsDetected";
				else if (resetSourceNum == 7)
					return "UserValueChangeReset";
				else if (resetSourceNum == 255)
					return "NormalBootupSequence";
				else
					return "Unknown";
			}
		}

		public bool IsThrottleEnabled()
		{
			return throttleEnabled;
		}

		public bool IsPwmEnabled()
		{
			return pwmEnabled;
		}

		public bool IsVoltageEnabled()
		{
			return voltageEnabled;
		}

		public bool IsRippleEnabled()
		{
			return rippleEnabled;
		}

		public bool IsCurrentEnabled()
		{
			return currentEnabled;
		}

		public bool IsEscTempEnabled()
		{
			return temperatureEnabled;
		}

		public bool IsSpeedEnabled()
		{
			return rpmEnabled;
		}

		public bool IsMotorTempEnabled()
		{
			return motorTempEnabled;
		}

		public int GetTotalTime()
		{
			return totalTime;
		}

		public double GetSampleTime()
		{
			return SampleTime;
		}

		public int GetFrequency()
		{
			return frequency;
		}

		public int GetResetSource()
		{
			return resetSourceNum;
		}

		/// <summary>
		/// Uses seconds only when the scale is Seconds and the run is under a minute; otherwise
		/// minutes with two decimals, e.g. 45 s gives "Run 2, 45 Sec" and 150 s gives "Run 2, 2.50
		/// Min".
		/// </summary>
		public override string ToString()
		{
			if (timeScale == TimeScale.Seconds && totalTime < 60)
				return "Run " + sessionNumber + ", " + totalTime + " Sec";
			else
				return "Run " + sessionNumber + ", " + ((double)totalTime / (double)60).ToString("0.00") + " Min";			
		}

		public DataPoint[] GetDataPoints()
		{
			return Points;
		}

		/// <summary>
		/// Writes one run in the layout ParseMultiSessionFile expects: sample time line, reset
		/// line, optional cutoff lines, idle line, column names, enabled flags, then one row per
		/// point. The reader finds values by fixed prefixes and column positions, so renaming a
		/// prefix or reordering columns needs the same change there.
		/// </summary>
		public void StoreSessionData(StreamWriter w)
		{
			w.WriteLine("# Start Of Session - Sample Time: {0}", SampleTime.ToString("0.000"));
			// The two spaces before the value make this prefix 34 characters long, the same as the
			// session line, because the reader cuts both lines at index 34.
			w.WriteLine("# Reset Source (Cause of reset):  {0}, {1}", ResetSourceEnglish, resetSourceNum);


			// The three cutoff lines are written together or not at all; the reader treats each
			// one as optional.
			if (voltageCutoff != 0 || currentCutoff != 0 || tempCutoff != 0)
			{
				w.WriteLine("# Voltage Cutoff: {0}", voltageCutoff.ToString("0.00"));
				w.WriteLine("# Current Cutoff: {0}", currentCutoff.ToString("0.0"));
				w.WriteLine("# Temperature Cutoff: {0}", tempCutoff.ToString("0.0"));
			}

			w.Write("# Idle Times: ");
			// Pairs are flattened into one comma list, e.g. spans (1, 0.5) and (3, 0.25) give
			// "1.000, 0.500, 3.000, 0.250"; an empty array leaves only the label.
			for (int i = 0; i < IdleTimes.Length; i++)
			{
				w.Write("{0}, {1}", IdleTimes[i].Start.ToString("0.000"), IdleTimes[i].Span.ToString("0.000"));
				if (i < IdleTimes.Length - 1)
					w.Write(", ");
			}
			w.WriteLine();

			// Column names are for a person reading the file; the parser skips this line without
			// checking it.
			w.WriteLine("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", 
				"Throttle".PadRight(12),
				"Power-Out".PadRight(12),
				"Voltage".PadRight(12),
				"Ripple".PadRight(12),
				"Current".PadRight(12),
				"Temperature".PadRight(12),
				"Speed".PadRight(12),
				"Motor Temp".PadRight(12));

			w.WriteLine("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}",
				throttleEnabled.ToString().PadRight(12),
				pwmEnabled.ToString().PadRight(12),
				voltageEnabled.ToString().PadRight(12),
				rippleEnabled.ToString().PadRight(12),
				currentEnabled.ToString().PadRight(12),
				temperatureEnabled.ToString().PadRight(12),
				rpmEnabled.ToString().PadRight(12),
				motorTempEnabled.ToString().PadRight(12));

			// Each value is padded to 12 characters, which the reader removes with Trim; the fixed
			// decimals round the stored values, so speed comes back as a whole number.
			foreach (DataPoint point in Points)
			{
				w.WriteLine("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}",
					point.Throttle.ToString("0.0000").PadRight(12),
					point.Pwm.ToString("0.000").PadRight(12),
					point.Voltage.ToString("0.00").PadRight(12),
					point.Ripple.ToString("0.000").PadRight(12),
					point.Current.ToString("0.0").PadRight(12),
					point.Temperature.ToString("0.0").PadRight(12),
					point.Speed.ToString("0").PadRight(12),
					point.MotorTemperature.ToString("0").PadRight(12));
			}
		}

		/// <summary>
		/// Writes the file-level notes and setup lines, then every run in order. A value of -1 for
		/// numPoles, gearRatio or kv, or a null or empty esc, leaves that line out.
		/// </summary>
		public static void StoreMultiSessionFile(StreamWriter w, Session[] sessions, string notes, string esc, int numPoles, double gearRatio, int kv)
		{
			// Trimming each piece also drops the '\r' of Windows line ends; an empty notes string
			// still writes one empty "# Note - " line, and notes must not be null.
			string[] list = notes.Split(new char[] { '\n' });
			foreach (string s in list)
			{
				w.WriteLine("# Note - " + s.Trim());
			}
			if (esc != null && esc != "")
			{
				w.WriteLine("# ESC - " + esc);
			}
			if (numPoles != -1)
			{
				w.WriteLine("# Poles - " + numPoles.ToString());
			}
			if (gearRatio != -1)
			{
				w.WriteLine("# Gear Ratio - " + gearRatio.ToString());
			}
			if (kv != -1)
			{
				w.WriteLine("# KV - " + kv.ToString());
			}

			// Starts with '#' but matches none of the reader's prefixes, so the reader passes over
			// it.
			w.WriteLine("# Graph Data - {0} Sessions - Saved {1}", sessions.Length, DateTime.Now.ToLongDateString());
			foreach (Session session in sessions)
			{
				session.StoreSessionData(w);
			}
		}
		
		/// <summary>
		/// Reads a file written by StoreMultiSessionFile line by line. Header lines set the
		/// settings for the run being read, rows that do not start with '#' become points, and a
		/// run is closed when the next session line or the end of the stream arrives.
		/// </summary>
		public static Session[] ParseMultiSessionFile(StreamReader r, string notes,
			string esc, out int numPoles, double gearRatio, int kv)
		{
			ArrayList sessions = new ArrayList();

			ArrayList thisSessionPoints = new ArrayList();
			ArrayList thisSessionIdle = new ArrayList();

			int sessionNum = 0;
			double loopTime = 0;
			// 255 is the normal boot code, used until a reset line has been read.
			int resetSource = 0xff;
			double cutoffVoltage = 0;
			double cutoffCurrent = 0;
			double cutoffTemp = 0;
			bool voltageEnabled = false, rippleEnabled = false, currentEnabled = false, temperatureEnabled = false,
				throttleEnabled = false, pwmEnabled = false, rpmEnabled = false, motorTempEnabled = false;

			notes = "";
			esc = "";
			numPoles = -1;
			gearRatio = -1;
			kv = -1;
			
			string buffer;
			while ((buffer = r.ReadLine()) != null)
			{
				if (buffer.StartsWith("# Start Of Session - Sample Time: "))
				{
					// The finished run is built before the new header is parsed, so it still gets
					// the settings from its own header. A run without rows is dropped and does not
					// take a run number.
					if (thisSessionPoints.Count > 0)
					{
						Session session = new Session(++sessionNum, loopTime, resetSource, cutoffVoltage, cutoffCurrent, cutoffTemp, voltageEnabled,
							rippleEnabled, currentEnabled, temperatureEnabled, throttleEnabled, pwmEnabled, rpmEnabled,
							motorTempEnabled, (DataPoint[])thisSessionPoints.ToArray(typeof(DataPoint)),
							(SimpleTimeSpan[])thisSessionIdle.ToArray(typeof(SimpleTimeSpan)));
						sessions.Add(session);
						thisSessionPoints = new ArrayList();
						thisSessionIdle = new ArrayList();
					}

					// 34 is the length of the session prefix, so only the sample time text
					// remains.
					loopTime = double.Parse(buffer.Substring(34).Trim());

					buffer = r.ReadLine();
					// Cuts the reset line at the same index; for "...:  LowVoltageCutoff, 1" this
					// leaves "LowVoltageCutoff, 1", and the number after the comma decides the
					// code.
					buffer = buffer.Substring(34).Trim();
					resetSource = ResetSourceNumFromEnglishString(buffer);

					// Each cutoff line is optional, and the next line is read only after a match,
					// so buffer always holds the first line not yet used.
					buffer = r.ReadLine();
					if (buffer.StartsWith("# Voltage Cutoff: "))
					{
						buffer = buffer.Substring("# Voltage Cutoff: ".Length);
						cutoffVoltage = double.Parse(buffer);

						buffer = r.ReadLine();
					}
					if (buffer.StartsWith("# Current Cutoff: "))
					{
						buffer = buffer.Substring("# Current Cutoff: ".Length);

						if (buffer == "Infinity")
							cutoffCurrent = double.PositiveInfinity;
						else
							cutoffCurrent = double.Parse(buffer);

						buffer = r.ReadLine();
					}
					if (buffer.StartsWith("# Temperature Cutoff: "))
					{
						buffer = buffer.Substring("# Temperature Cutoff: ".Length);
						cutoffTemp = double.Parse(buffer);

						buffer = r.ReadLine();
					}

					// A line "1.000, 0.500, 3.000, 0.250" splits into four fields and gives two
					// spans; an odd trailing field is ignored because the loop stops at Length -
					// 1.
					if (buffer.StartsWith("# Idle Times: "))
					{
						buffer = buffer.Substring("# Idle Times: ".Length);

						string[] data = buffer.Split(new char[] { ',' });
						for (int i = 0; i < data.Length - 1; i += 2)
						{
							thisSessionIdle.Add(new SimpleTimeSpan(double.Parse(data[i]), double.Parse(data[i + 1])));
						}

						// Skips the column name line that follows the idle line.
						r.ReadLine();
					}

					// The flag row is read by position, in the column order StoreSessionData
					// writes; without an eighth field, motorTempEnabled keeps its earlier value.
					if ((buffer = r.ReadLine()) != null)
					{
						string[] list = buffer.Split(new char[] { ',' });

						throttleEnabled = bool.Parse(list[0].Trim());
						pwmEnabled = bool.Parse(list[1].Trim());
						voltageEnabled = bool.Parse(list[2].Trim());
						rippleEnabled = bool.Parse(list[3].Trim());
						currentEnabled = bool.Parse(list[4].Trim());
						temperatureEnabled = bool.Parse(list[5].Trim());
						rpmEnabled = bool.Parse(list[6].Trim());
						if (list.Length >= 8)
							motorTempEnabled = bool.Parse(list[7].Trim());
					}
				}
				else if (buffer.StartsWith("# Note"))
				{
					// Each note line gets a CRLF, so multi-line notes keep their line breaks.
					notes += buffer.Substring("# Note - ".Length).Trim() + "\r\n";
				}
				else if (buffer.StartsWith("# ESC"))
				{
					esc = buffer.Substring("# ESC - ".Length).Trim();
				}
				else if (buffer.StartsWith("# Poles"))
				{
					// The upper-case text only supplies the prefix length, which matches "# Poles
					// - "; the same holds for the gear ratio prefix below.
					numPoles = short.Parse(buffer.Substring("# POLES - ".Length).Trim());
				}
				else if (buffer.StartsWith("# Gear Ratio"))
				{
					gearRatio = double.Parse(buffer.Substring("# GEAR RATIO - ".Length).Trim());
				}
				else if (buffer.StartsWith("# KV"))
				{
					kv = short.Parse(buffer.Substring("# KV - ".Length).Trim());
				}
				else if (!buffer.StartsWith("#"))
				{
					string[] list = buffer.Split(new char[] { ',' });
					// Motor temperature is the eighth column; a row of seven columns gets 0.
					DataPoint point = new DataPoint(double.Parse(list[0].Trim()), double.Parse(list[1].Trim()),
						double.Parse(list[2].Trim()), double.Parse(list[3].Trim()), double.Parse(list[4].Trim()),
						double.Parse(list[5].Trim()), double.Parse(list[6].Trim()), list.Length >= 8 ? double.Parse(list[7].Trim()) : 0);
					thisSessionPoints.Add(point);
				}
			}
			// Closes the last run, since no further session line arrives to trigger it.
			if (thisSessionPoints.Count > 0)
			{
				Session session = new Session(++sessionNum, loopTime, resetSource, cutoffVoltage, cutoffCurrent, cutoffTemp, voltageEnabled,
					rippleEnabled, currentEnabled, temperatureEnabled, throttleEnabled, pwmEnabled, rpmEnabled,
					motorTempEnabled, (DataPoint[])thisSessionPoints.ToArray(typeof(DataPoint)),
					(SimpleTimeSpan[])thisSessionIdle.ToArray(typeof(SimpleTimeSpan)));
				sessions.Add(session);
			}

			if (notes.Trim().Length > 0)
			{
				notes = notes.Trim();
				Debug.WriteLine("Notes: " + notes);
			}

			return (Session[])sessions.ToArray(typeof(Session));
		}

		/// <summary>
		/// Writes the same run data as StoreSessionData, without '#' prefixes or padding, and
		/// passes each line through UserProfile.Encrypt before writing it. No reset line is
		/// written, so the encrypted reader keeps its own reset value for the run.
		/// </summary>
		public void StoreEncryptedSessionData(StreamWriter w)
		{
			bool encrypt = true;

			// The text before the value is 26 characters long; the reader cuts at 25 and trims
			// away the leftover space.
			string outString = "Start Of Run Sample Time: {0}";
			outString = String.Format(outString, SampleTime.ToString("0.000"));
			w.WriteLine(UserProfile.Encrypt(outString, encrypt));

			string[] idleValues = new string[2];
			if (voltageCutoff != 0 || currentCutoff != 0 || tempCutoff != 0)
			{
				outString = "Voltage Cutoff: {0}";
				outString = String.Format(outString, voltageCutoff.ToString("0.00"));
				w.WriteLine(UserProfile.Encrypt(outString, encrypt));
				
				outString = "Current Cutoff: {0}";
				outString = String.Format(outString, currentCutoff.ToString("0.0"));
				w.WriteLine(UserProfile.Encrypt(outString, encrypt));
				
				outString = "Temperature Cutoff: {0}";
				outString = String.Format(outString, tempCutoff.ToString("0.0"));
				w.WriteLine(UserProfile.Encrypt(outString, encrypt));
			}

			outString = "Idle Times: ";
			for (int i = 0; i < IdleTimes.Length; i++)
			{
				idleValues[0] = IdleTimes[i].Start.ToString("0.000");
				idleValues[1] = IdleTimes[i].Span.ToString("0.000");
				outString += String.Format("{0}, {1}", idleValues);
				if (i < IdleTimes.Length - 1)
					outString += ", ";
			}
			w.WriteLine(UserProfile.Encrypt(outString, encrypt));

			// Names the speed column RPM; the reader skips this line without checking it.
			outString = (String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", "Throttle",
				"Power-Out", "Voltage", "Ripple", "Current", "Temperature", "RPM", "Motor Temp"));
			w.WriteLine(UserProfile.Encrypt(outString, encrypt));

			outString = String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}",
				throttleEnabled, pwmEnabled, voltageEnabled, rippleEnabled, currentEnabled,
				temperatureEnabled, rpmEnabled, motorTempEnabled);
			w.WriteLine(UserProfile.Encrypt(outString, encrypt));

			foreach (DataPoint point in Points)
			{
				outString = String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", 
					point.Throttle.ToString("0.0000"),
					point.Pwm.ToString("0.000"),
					point.Voltage.ToString("0.00"),
					point.Ripple.ToString("0.000"),
					point.Current.ToString("0.0"),
					point.Temperature.ToString("0.0"),
					point.Speed.ToString("0"),
					point.MotorTemperature.ToString("0"));
				w.WriteLine(UserProfile.Encrypt(outString, encrypt));
			}
		}
		
		/// <summary>
		/// Writes each setup line encrypted on its own line, then each run. gearRatio is a local
		/// set to -1, so its check always skips that line.
		/// </summary>
		public static void StoreEncryptedMultiSessionFile(StreamWriter w, Session[] sessions, string notes, string esc,
			int numPoles, int units, int kv)
		{
			bool encrypt = true;

			string outString = "";
			double gearRatio = -1;

			string[] list = notes.Split(new char[] { '\n' });
			foreach (string s in list)
			{
				outString = "Notes: " + s.Trim();
				outString = UserProfile.Encrypt(outString, encrypt);
				w.WriteLine(outString);
			}

			if (esc != null && esc != "")
			{
				// Two spaces follow the colon; the reader skips five characters and trims, so the
				// extra space does not matter.
				outString = "ESC:  " + esc;
				outString = UserProfile.Encrypt(outString, encrypt);
				w.WriteLine(outString);
			}
			if (numPoles != -1)
			{
				outString = "Poles:  " + numPoles.ToString();
				outString = UserProfile.Encrypt(outString, encrypt);
				w.WriteLine(outString);
			}
			if (units != -1)
			{
				outString = "Units:  " + units.ToString();
				outString = UserProfile.Encrypt(outString, encrypt);
				w.WriteLine(outString);
			}
			if (gearRatio != -1)
			{
				outString = "Gear Ratio:  " + gearRatio.ToString();
				outString = UserProfile.Encrypt(outString, encrypt);
				w.WriteLine(outString);
			}
			if (kv != -1)
			{
				outString = "KV:  " + kv.ToString();
				outString = UserProfile.Encrypt(outString, encrypt);
				w.WriteLine(outString);
			}

			foreach (Session session in sessions)
			{
				session.StoreEncryptedSessionData(w);
			}
		}
		
		/// <summary>
		/// Mirror of ParseMultiSessionFile for encrypted files: every line is decrypted before its
		/// prefix is tested. Only numPoles and units are out parameters, so only they reach the
		/// caller.
		/// </summary>
		public static Session[] ParseEncryptedMultiSessionFile(StreamReader r,
			string notes, string esc, out int numPoles, out int units, int kv)
		{
			bool encrypt = true;

			ArrayList sessions = new ArrayList();

			ArrayList thisSessionPoints = new ArrayList();
			ArrayList thisSessionIdle = new ArrayList();

			int sessionNum = 0;
			double loopTime = 0;
			int resetSource = 0xff;
			double cutoffVoltage = 0;
			double cutoffCurrent = 0;
			double cutoffTemp = 0;
			bool voltageEnabled = false, rippleEnabled = false, currentEnabled = false, temperatureEnabled = false,
				throttleEnabled = false, pwmEnabled = false, rpmEnabled = false, motorTempEnabled = false;
			int gearRatio = -1;

			notes = "";
			esc = "";
			numPoles = -1;
			units = -1;
			kv = -1;

			string encryptedLine, buffer;
			while ((encryptedLine = r.ReadLine()) != null)
			{
				buffer = UserProfile.Decrypt(encryptedLine, encrypt);
				if (buffer.StartsWith("Start Of Run Sample Time: "))
				{
					// The previous run is flushed before this header's values replace its
					// settings.
					if (thisSessionPoints.Count > 0)
					{
						Session session = new Session(++sessionNum, loopTime, resetSource, cutoffVoltage, cutoffCurrent, cutoffTemp, voltageEnabled,
							rippleEnabled, currentEnabled, temperatureEnabled, throttleEnabled, pwmEnabled, rpmEnabled,
							motorTempEnabled, (DataPoint[])thisSessionPoints.ToArray(typeof(DataPoint)),
							(SimpleTimeSpan[])thisSessionIdle.ToArray(typeof(SimpleTimeSpan)));
						sessions.Add(session);
						thisSessionPoints = new ArrayList();
						thisSessionIdle = new ArrayList();
					}

					// 25 stops one character short of the 26-character prefix; Trim removes the
					// space left over.
					loopTime = double.Parse(buffer.Substring(25).Trim());

					encryptedLine = r.ReadLine();
					buffer = UserProfile.Decrypt(encryptedLine, encrypt);

					if (buffer.StartsWith("Voltage Cutoff: "))
					{
						buffer = buffer.Substring("Voltage Cutoff: ".Length);
						cutoffVoltage = double.Parse(buffer);

						encryptedLine = r.ReadLine();
						buffer = UserProfile.Decrypt(encryptedLine, encrypt);
					}
					if (buffer.StartsWith("Current Cutoff: "))
					{
						buffer = buffer.Substring("Current Cutoff: ".Length);

						if (buffer == "Infinity")
							cutoffCurrent = double.PositiveInfinity;
						else
							cutoffCurrent = double.Parse(buffer);

						encryptedLine = r.ReadLine();
						buffer = UserProfile.Decrypt(encryptedLine, encrypt);
					}
					if (buffer.StartsWith("Temperature Cutoff: "))
					{
						buffer = buffer.Substring("Temperature Cutoff: ".Length);
						cutoffTemp = double.Parse(buffer);

						encryptedLine = r.ReadLine();
						buffer = UserProfile.Decrypt(encryptedLine, encrypt);
					}

					if (buffer.StartsWith("Idle Times: "))
					{
						buffer = buffer.Substring("Idle Times: ".Length);

						string[] data = buffer.Split(new char[] { ',' });
						for (int i = 0; i < data.Length - 1; i += 2)
							thisSessionIdle.Add(new SimpleTimeSpan(double.Parse(data[i]), double.Parse(data[i + 1])));

						r.ReadLine();
					}

					// Unlike the plain reader, eight flag fields are always required here.
					if ((encryptedLine = r.ReadLine()) != null)
					{
						buffer = UserProfile.Decrypt(encryptedLine, encrypt);
						string[] list = buffer.Split(new char[] { ',' });

						throttleEnabled = bool.Parse(list[0].Trim());
						pwmEnabled = bool.Parse(list[1].Trim());
						voltageEnabled = bool.Parse(list[2].Trim());
						rippleEnabled = bool.Parse(list[3].Trim());
						currentEnabled = bool.Parse(list[4].Trim());
						temperatureEnabled = bool.Parse(list[5].Trim());
						rpmEnabled = bool.Parse(list[6].Trim());
						motorTempEnabled = bool.Parse(list[7].Trim());
					}
				}
				else if (buffer.StartsWith("Notes:"))
				{
					notes += buffer.Substring("Notes: ".Length).Trim() + "\r\n";
				}
				else if (buffer.StartsWith("ESC"))
				{
					esc = buffer.Substring("ESC: ".Length).Trim();
				}
				else if (buffer.StartsWith("Poles"))
				{
					numPoles = short.Parse(buffer.Substring("POLES: ".Length).Trim());
				}
				else if (buffer.StartsWith("Units"))
				{
					units = short.Parse(buffer.Substring("UNITS: ".Length).Trim());
				}
				else if (buffer.StartsWith("Gear Ratio"))
				{
					gearRatio = short.Parse(buffer.Substring("GEAR RATIO: ".Length).Trim());
				}
				else if (buffer.StartsWith("KV"))
				{
					kv = short.Parse(buffer.Substring("KV: ".Length).Trim());
				}
				else
				{
					// Every decrypted line that matches no prefix is taken as a data row of eight
					// fields, including motor temperature.
					string[] list = buffer.Split(new char[] { ',' });
					DataPoint point = new DataPoint(double.Parse(list[0].Trim()), double.Parse(list[1].Trim()),
						double.Parse(list[2].Trim()), double.Parse(list[3].Trim()), double.Parse(list[4].Trim()),
						double.Parse(list[5].Trim()), double.Parse(list[6].Trim()), double.Parse(list[7].Trim()));
					thisSessionPoints.Add(point);
				}
			}
			if (thisSessionPoints.Count > 0)
			{
				Session session = new Session(++sessionNum, loopTime, resetSource, cutoffVoltage, cutoffCurrent, cutoffTemp, voltageEnabled,
					rippleEnabled, currentEnabled, temperatureEnabled, throttleEnabled, pwmEnabled, rpmEnabled,
					motorTempEnabled, (DataPoint[])thisSessionPoints.ToArray(typeof(DataPoint)),
					(SimpleTimeSpan[])thisSessionIdle.ToArray(typeof(SimpleTimeSpan)));
				sessions.Add(session);
			}

			if (notes.Trim().Length > 0)
			{
				notes = notes.Trim();
				Debug.WriteLine("Notes: " + notes);
			}

			return (Session[])sessions.ToArray(typeof(Session));
		}
		
		public static void GraphMultiSessionData(Session[] sessions)
		{
		}
		
		/// <summary>
		/// Turns reset text back into a code. With a comma, the number after the last comma wins,
		/// e.g. "Unknown, 9" gives 9. Without a comma, the leading name is matched, "Unknown (9)"
		/// gives 9 from inside the parentheses, and unrecognised text gives 254.
		/// </summary>
		public static int ResetSourceNumFromEnglishString(string rs)
		{
			if (rs.IndexOf(',') == -1)
			{
				if (rs.StartsWith("MotorStartFailure"))
					return 0;
				else if (rs.StartsWith("LowVoltageCutoff"))
					return 1;
				else if (rs.StartsWith("OverCurrentDetected"))
					return 2;
				else if (rs.StartsWith("PropStrikeDetected"))
					return 3;
				else if (rs.StartsWith("LossofRadioSignal"))
					return 4;
				else if (rs.StartsWith("ExcessiveTemperatureDetected"))
					return 5;
				else if (rs.StartsWith("ExcessivePartialCurrentsDetected"))
					return 6;
				else if (rs.StartsWith("UserValueChangeReset"))
					return 7;
				else if (rs.StartsWith("NormalBootupSequence"))
					return 255;
				else if (rs.StartsWith("Unknown"))
				{
					int start = rs.IndexOf("(") + 1;
					int end = rs.IndexOf(")");
					rs = rs.Substring(start, end - start);
					return short.Parse(rs);
				}
				else
				{
					return 254;
				}
			}
			else
			{
				rs = rs.Substring(rs.LastIndexOf(',') + 1);
				// short.Parse accepts the leading space left after the comma.
				return short.Parse(rs);
			}
		}
		
		/// <summary>
		/// Decodes the raw log. Each run starts with at least eight 0xFF bytes, then a 0 byte and a
		/// format byte, then a five-byte header when the format is 3. After that come records of
		/// one or two flag bytes, each followed by one byte per flagged channel. A channel missing
		/// from a record keeps the previous record's value, and runs of ten or fewer points are
		/// dropped.
		/// </summary>
		public static Session[] ParseMultiSessionData(byte[] data, double currentFactor, double voltageFactor,
			double tempB, double tempR2, double motorTempB, double motorTempR2, double motorTempV)
		{
			// Nine bytes is the smallest input that holds the eight-byte marker plus one more
			// byte.
			if (data == null || data.Length < 9)
				return new Session[0];

			ArrayList sessions = new ArrayList();

			ArrayList thisSessionPoints = new ArrayList();
			ArrayList thisSessionIdle = new ArrayList();

			int sub = 0;
			int resetSource = 0xff;
			double cutoffVoltage = 0;
			double sampleTime = 0;
			bool voltageEnabled = false, rippleEnabled = false, currentEnabled = false, temperatureEnabled = false,
				throttleEnabled = false, pwmEnabled = false, rpmEnabled = false, motorTempEnabled = false;

			// Carried from record to record, so that a record holding only some channels still
			// yields a full point.
			double lastCurrent = 0, lastTemp = 0, lastMotorTemp = 0;

			int lastErpmHigh = 0, lastErpmLow = 0;
			double lastRipple = 0, lastPwm = 0, lastThrot = 0, lastVoltage = 0;

			for (int i = 0; i < data.Length; i++)
			{
				// The i < Length - 8 test keeps all eight indexes of the marker check inside the
				// array.
				if (i < data.Length - 8 &&
					data[i] == 255 &&
					data[i + 1] == 255 &&
					data[i + 2] == 255 &&
					data[i + 3] == 255 &&
					data[i + 4] == 255 &&
					data[i + 5] == 255 &&
					data[i + 6] == 255 &&
					data[i + 7] == 255)
				{
					// Every run starts from these fixed values, not from the previous run's last
					// sample.
					lastCurrent = 0;
					lastTemp = 24.89;
					lastMotorTemp = 24.89;
					lastErpmHigh = 0;
					lastErpmLow = 0;
					lastRipple = 0;
					lastPwm = 0;
					lastVoltage = 0;
					lastThrot = 0;

					// Skips the whole 0xFF run, however long, so i lands on the first byte after
					// it.
					while (i < data.Length && data[i] == 255)
						i++;

					// A 0 byte introduces the format byte; without it the format is 0, which stops
					// decoding below.
					if (i < data.Length - 5 && data[i] == 0)
					{
						i++;
						sub = data[i++];
					}
					else
					{
						sub = 0;
					}

					// Keeps the run before this marker only when it has more than ten points.
					if (thisSessionPoints.Count > 10)
					{
						DataPoint[] d = (DataPoint[])thisSessionPoints.ToArray(typeof(DataPoint));
						SimpleTimeSpan[] s = (SimpleTimeSpan[])thisSessionIdle.ToArray(typeof(SimpleTimeSpan));
						Session session = new Session(sessions.Count + 1, sampleTime, resetSource, cutoffVoltage, 0, 0,
							voltageEnabled, rippleEnabled, currentEnabled, temperatureEnabled, throttleEnabled,
							pwmEnabled, rpmEnabled, motorTempEnabled, d, s);
						sessions.Add(session);
					}

					// Clearing is possible because ToArray above already copied the contents into
					// new arrays.
					thisSessionPoints.Clear();
					thisSessionIdle.Clear();

					// Format 3 header: sample time byte, two flag bytes with the high byte first,
					// reset code, voltage cutoff byte. Any other format, or too few bytes left,
					// ends decoding completely.
					if (sub == 3 && i < data.Length - 6)
					{
						// The record branch below runs only while this value is non-zero, so a
						// first header byte of 0 stops any records from being decoded.
						sampleTime = data[i] * 0.02;

						int flagsHigh = data[++i] << 8;
						int flags = flagsHigh | data[++i];
						currentEnabled = (flags & 0x4000) == 0x4000;
						temperatureEnabled = (flags & 0x2000) == 0x2000;
						motorTempEnabled = (flags & 0x1000) == 0x1000;
						// Speed counts as enabled only when both speed bits, 0x800 and 0x400, are
						// set.
						rpmEnabled = (flags & 0xC00) == 0xC00;
						rippleEnabled = (flags & 0x200) == 0x200;
						pwmEnabled = (flags & 0x100) == 0x100;
						throttleEnabled = (flags & 0x80) == 0x80;
						voltageEnabled = (flags & 0x40) == 0x40;

						resetSource = data[++i];

						cutoffVoltage = data[++i] * voltageFactor;
					}
					else
					{
						break;
					}
				}
				else if (sampleTime != 0)
				{
					// Records are decoded only while more than eight bytes remain; otherwise the
					// loop ends.
					if (i < data.Length - 8)
					{
						int num = 0;
						// Looks up to 16 bytes ahead for eight 0xFF bytes in a row. If the eighth
						// is at offset j, i becomes one before the marker's first byte, and the
						// for loop's i++ then lands on the marker. For a marker starting at i + 3,
						// j is 10 and i becomes i + 2.
						for (int j = 0; j < 16 && i + j < data.Length; j++)
						{
							if (data[i + j] == 255)
							{
								num++;
								if (num == 8)
								{
									i = i + j - num;
									break;
								}
							}
							else
							{
								num = 0;
							}
						}
						if (num == 8)
							continue;
						bool voltageGiven = false, rippleGiven = false, currentGiven = false;
						bool temperatureGiven = false, throttleGiven = false, pwmGiven = false;
						bool rpmHighGiven = false, rpmLowGiven = false;
						bool motorTempGiven = false;
						if (sub == 3)
						{
							// If the first flag byte has its top bit set, a second byte follows
							// and the two form a 16-bit word. Otherwise the low half is 0, so
							// throttle (0x80) and voltage (0x40) cannot be flagged in a one-byte
							// record.
							int firstFlags = data[i++];
							int recordFlags = 0;
							if ((firstFlags & 0x80) == 0x80)
							{
								recordFlags = firstFlags << 8 | data[i++];
							}
							else
							{
								recordFlags = firstFlags << 8;
							}

							// Example: flag bytes 0xC4 0xC0 give 0xC4C0, which flags current, the
							// low speed byte, throttle and voltage, so the next four bytes are
							// read in that order.
							currentGiven = (recordFlags & 0x4000) == 0x4000;
							temperatureGiven = (recordFlags & 0x2000) == 0x2000;
							motorTempGiven = (recordFlags & 0x1000) == 0x1000;
							rpmHighGiven = (recordFlags & 0x800) == 0x800;
							rpmLowGiven = (recordFlags & 0x400) == 0x400;
							rippleGiven = (recordFlags & 0x200) == 0x200;
							pwmGiven = (recordFlags & 0x100) == 0x100;
							throttleGiven = (recordFlags & 0x80) == 0x80;
							voltageGiven = (recordFlags & 0x40) == 0x40;
						}

						// Copies of the previous values, used only by the debug messages below.
						double _lastCurrent = lastCurrent;
						double _lastTemp = lastTemp;
						double _lastMotorTemp = lastMotorTemp;
						int _lastErpmHigh = lastErpmHigh;
						int _lastErpmLow = lastErpmLow;
						double _lastRipple = lastRipple;
						double _lastPwm = lastPwm;
						double _lastThrot = lastThrot;
						double _lastVoltage = lastVoltage;

						// Data bytes come in this fixed order, one per flagged channel, and i
						// moves past each byte read.
						if (currentGiven)
							lastCurrent = data[i++];
						if (temperatureGiven)
						{
							lastTemp = data[i++];
							// A raw 0 is raised to 1 so that the voltage ratio below never divides
							// by zero.
							if (lastTemp == 0)
								lastTemp = 1;
							// With a non-zero B value, the byte is turned into a resistance
							// through the divider, then into degrees with the thermistor
							// B-parameter equation; with a zero B value, a linear conversion is
							// used.
							if (tempB != 0)
							{
								lastTemp = tempR2 / ((3.3 / (lastTemp / 256 * 3.3)) - 1);
								lastTemp = tempB / (Math.Log(lastTemp / (10000 * Math.Pow(Math.E, -(tempB / 298.15))))) - 273.15;
							}
							else
							{
								lastTemp = (lastTemp / 256 * 3300 - 802) / 2.18;
							}
						}
						// The motor temperature byte is converted only when its flag is set and
						// motorTempB is non-zero; with a zero B value the flagged byte is skipped.
						if (motorTempGiven && motorTempB != 0)
						{
							lastMotorTemp = data[i++];
							if (lastMotorTemp == 0)
								lastMotorTemp = 1;
							lastMotorTemp = motorTempR2 / (motorTempV / (lastMotorTemp / 256 * 3.3) - 1);
							lastMotorTemp = motorTempB / Math.Log(lastMotorTemp / (10000 * Math.Pow(Math.E, -(motorTempB / 298.15)))) - 273.15;
						}
						else if (motorTempGiven)
							i++;
						if (rpmHighGiven)
							lastErpmHigh = data[i++] << 8;
						if (rpmLowGiven)
							lastErpmLow = data[i++];
						if (rippleGiven)
							lastRipple = data[i++] * voltageFactor;
						if (pwmGiven)
							lastPwm = data[i++] / 2.55;
						if (throttleGiven)
							lastThrot = data[i++] / 127.604167 + 0.5;
						if (voltageGiven)
							lastVoltage = data[i++] * voltageFactor;
						// High and low bytes combine into a 16-bit count, e.g. 0x12 and 0x34 give
						// 0x1234. A count of 0 or 65535 means no speed; any other count divides
						// the constant.
						double erpms = lastErpmHigh | lastErpmLow;
						if (erpms == 0 || erpms == 65535)
							erpms = 0;
						else
							erpms = 2.041666666666667e+07 / erpms;

						if (DataLogParser._debugMode)
						{
							if (voltageGiven && lastVoltage == _lastVoltage)
								Console.Out.WriteLine("Same volt: " + lastVoltage);
							if (rippleGiven && lastRipple == _lastRipple)
								Console.Out.WriteLine("Same rip: " + lastRipple);
							if (currentGiven && lastCurrent == _lastCurrent)
								Console.Out.WriteLine("Same cur: " + lastCurrent);
							if (temperatureGiven && lastTemp == _lastTemp)
								Console.Out.WriteLine("Same temp: " + lastTemp);
							if (throttleGiven && lastThrot == _lastThrot)
								Console.Out.WriteLine("Same throt: " + lastThrot);
							if (pwmGiven && lastPwm == _lastPwm)
								Console.Out.WriteLine("Same pwm: " + lastPwm);
							if (rpmHighGiven && lastErpmHigh == _lastErpmHigh)
								Console.Out.WriteLine("Same erpmhigh: " + lastErpmHigh);
							if (rpmLowGiven && lastErpmLow == _lastErpmLow)
								Console.Out.WriteLine("Same erpmlow: " + lastErpmLow);
						}
						// i is one past the record's last byte here; stepping back lets the for
						// loop's i++ land on the next record.
						i--;
						DataPoint point = new DataPoint(lastThrot, lastPwm, lastVoltage, lastRipple, lastCurrent, lastTemp, erpms, lastMotorTemp);
						thisSessionPoints.Add(point);
					}
					else
					{
						break;
					}
				}
			}

			// Closes the final run, because the loop ends at the end of the data or at a break,
			// not at a marker.
			if (thisSessionPoints.Count > 10)
			{
				DataPoint[] d = (DataPoint[])thisSessionPoints.ToArray(typeof(DataPoint));
				SimpleTimeSpan[] s = (SimpleTimeSpan[])thisSessionIdle.ToArray(typeof(SimpleTimeSpan));
				Session session = new Session(sessions.Count + 1, sampleTime, resetSource, cutoffVoltage, 0, 0,
					voltageEnabled, rippleEnabled, currentEnabled, temperatureEnabled, throttleEnabled,
					pwmEnabled, rpmEnabled, motorTempEnabled, d, s);
				sessions.Add(session);
			}

			return (Session[])sessions.ToArray(typeof(Session));
		}

		/// <summary>
		/// Asks the user for a file name and passes it to the path overload; nothing happens when
		/// the data is null or empty or when the dialog is cancelled.
		/// </summary>
		public static void StoreDebugLogFile(byte[] loggedData, string esc)
		{
			if (loggedData != null && loggedData.Length > 0)
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = @"DebugDataLogFiles (*.debug.csv)|*.debug.csv";
				saveFileDialog.FilterIndex = 1;
				saveFileDialog.RestoreDirectory = true;

				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					StoreDebugLogFile(saveFileDialog.FileName, loggedData, esc);
				}
			}
		}

		/// <summary>
		/// Writes three '#' header lines, then one line per byte in hex and decimal, e.g. 255
		/// becomes "0xFF,255". Any exception while writing is shown in a message box instead of
		/// being thrown.
		/// </summary>
		public static void StoreDebugLogFile(string path, byte[] loggedData, string esc)
		{
			if (loggedData != null && loggedData.Length > 0)
			{
				try
				{
					// false overwrites any existing file at the path.
					StreamWriter streamWriter = new StreamWriter(path, false, System.Text.Encoding.ASCII);
					streamWriter.WriteLine("# Debug Data Log");
					streamWriter.WriteLine("# DATE - " + DateTime.Now.ToString("g"));
					streamWriter.WriteLine("# ESC - " + esc);

					for (int i = 0; i < loggedData.Length; i++)
					{
						streamWriter.WriteLine("0x" + loggedData[i].ToString("X2") + "," + loggedData[i].ToString());
					}
					streamWriter.Flush();
					streamWriter.Close();
				}
				catch (Exception ex)
				{
					MessageBox.Show("logFileWriteErr:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
	}
}
