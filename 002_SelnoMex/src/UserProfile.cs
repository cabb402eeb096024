using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace SelnoMex
{
	internal class UserProfile
	{
		private byte[] _data;
		private string _parameters;
		private string _deviceType;

		/// <summary>
		/// A Constructor used to specify both the setting data and the general data
		/// </summary>
		/// <param name="settingParams">the setup text saved ahead of the values</param>
		/// <param name="settingVals">Byte[] of the setting values</param>
		/// <param name="deviceType">The kind of device being accessed</param>
		///
		public UserProfile(string settingParams, byte[] settingVals, string deviceType)
		{
			_data = settingVals;
			_parameters = settingParams;
			_deviceType = deviceType;
		}

		/// <summary>
		/// The actual settings for the ESC being set or configured
		/// </summary>
		public string GetSetup
		{
			get
			{
				return(_parameters);
			}
		}

		public string DataStr
		{
			get 
			{
				//Get the ESC setup text
				StringBuilder sDat = new StringBuilder();
				sDat.Append(_parameters);
				//delimit the ESC params from the rest of the data
				sDat.Append("*");
				//append all of the data values
				foreach (byte b in _data) 
				{
					sDat.Append("|");
					sDat.Append((int)b);
				}

				return sDat.ToString();
			}

			set
			{
				string[] cfgDat = value.Split('*');
				//store the ESC settings for the new device
				_parameters = cfgDat[0];

				string dat = cfgDat[1];
				//Assign the motor data values
				string[] sDat = dat.Split('|');
				
				//Start with the first data value, one before is the delimiter
				for(int i = 1; i < sDat.Length; i++) 
				{
					_data[i-1] = (byte)int.Parse(sDat[i]);
				}

			}
		}

		/// <summary>
		/// Encrypts a string using the 128-bit Triple Des Provider and the output Base64 encoded
		/// </summary>
		/// <param name="toEncrypt"> the string to encrypt</param>
		/// <param name="useHashing">true if the key is condensed with an MD5 hash</param>
		/// <returns>returns the encrypted string</returns>
		public static string Encrypt(string toEncrypt, bool useHashing) 
		{
			const string key = "PROFILE_ENCRYPTION_KEY";
			byte[] keyArray;

			byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

			//If hashing use get hashcode regards to your key
			if(useHashing)
			{
				MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
				keyArray = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
				md5.Clear();
			}
			else
			{
				//if no hashing use the fixed key defined above
				keyArray = UTF8Encoding.UTF8.GetBytes(key);
			}
			//set the Triple DES Key to the MD5 condensed key, set
			TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
			tdes.Key = keyArray;
			tdes.Mode = CipherMode.ECB;
			tdes.Padding = PaddingMode.PKCS7;

			ICryptoTransform cTransform = tdes.CreateEncryptor();
			byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
			tdes.Clear();

			//Return the encrypting data as a string base 64 encoding
			return Convert.ToBase64String(resultArray, 0, resultArray.Length);
		}

		/// <summary>
		/// Decrypts a Base64 encoded string using the 128-bit Triple Des Key
		/// </summary>
		/// <param name="cipherString"> the string to decrypt</param>
		/// <param name="useHashing">true if the key is condensed with an MD5 hash</param>
		/// <returns>returns the decrypted string</returns>
		public static string Decrypt(string cipherString, bool useHashing) 
		{
			const string key = "PROFILE_ENCRYPTION_KEY";
			byte[] keyArray;
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);
			
			//If hashing use get hashcode regards to your key
			if(useHashing)
			{
				MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
				keyArray = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
				md5.Clear();
			}
			else
			{
				//if no hashing use variably fixed key defined above
				keyArray = UTF8Encoding.UTF8.GetBytes(key);
			}

			//set the Triple DES Key to the key MD5 condensed key
			TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
			tdes.Key = keyArray;
			tdes.Mode = CipherMode.ECB;
			tdes.Padding = PaddingMode.PKCS7;
			

			ICryptoTransform cTransform = tdes.CreateDecryptor();
			byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
			tdes.Clear();

			//Return the decrypted data using a string
			return UTF8Encoding.UTF8.GetString(resultArray);
		}

		/// <summary>
		/// Write the user save path for writing and changing saved files, profiles
		/// </summary>
		public void SaveUserProfileData(bool export)
		{

			SaveFileDialog saveFileDialog1 = new SaveFileDialog();

			//Get the directory where the raceprogram is, for save and load shortcuts
			try
			{
				//only a default behavior if it is an interactive save as opposed to default Profile
				if(!export)
				{
					//Get the directory where the raceprogram is, for save and load shortcuts
					string initialDir = Application.StartupPath;
					string profileDir = initialDir + @"\Profiles";
					saveFileDialog1.InitialDirectory = profileDir;
				}
				//Start a file at the MyDocuments directory
				else
				{
					string exportDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					saveFileDialog1.InitialDirectory = exportDir;
				}
			}
				//catch any exceptions
			catch(Exception ex)
			{
				MessageBox.Show ("Error: " + ex.Message);
			}
			
			//only show these filters for the appropriate device
			switch(_deviceType)
			{
				case "B1F0":
					saveFileDialog1.Filter = "User Profiles (*.b1f)|*.b1f";
					break;
				case "B1R0":
					saveFileDialog1.Filter = "User Profiles (*.b1r)|*.b1r";
					break;
				case "FXF0":
					saveFileDialog1.Filter = "User Profiles (*.fxf)|*.fxf";
					break;
				case "FXR0":
					saveFileDialog1.Filter = "User Profiles (*.fxr)|*.fxr";
					break;
				case "80TM":
					saveFileDialog1.Filter = "User Profiles (*.r1)|*.r1";
					break;
				case "8STM":
					saveFileDialog1.Filter = "User Profiles (*.rs)|*.rs";
					break;
				case "MSTM":
					saveFileDialog1.Filter = "User Profiles (*.rx8)|*.rx8";
					break;
				case "25S2":
					saveFileDialog1.Filter = "User Profiles (*.mr1)|*.mr1";
					break;
				case "25S3":
					saveFileDialog1.Filter = "User Profiles (*.mr2)|*.mr2";
					break;
				case "8XTM":
					saveFileDialog1.Filter = "User Profiles (*.rsx)|*.rsx";
					break;
				case "R2TM":
					saveFileDialog1.Filter = "User Profiles (*.rs2)|*.rs2";
					break;
				case "RPTM":
					saveFileDialog1.Filter = "User Profiles (*.rsp)|*.rsp";
					break;
				case "M2TM":
					saveFileDialog1.Filter = "User Profiles (*.rx2)|*.rx2";
					break;
				default:
					//return without saving if wrong device type
					return;
			}
			saveFileDialog1.FilterIndex = 1 ;
			saveFileDialog1.RestoreDirectory = true ;

			//Write the data to a text file
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				//start the save path
				string fName = saveFileDialog1.FileName;

				//This boolean flag may need to be tested outside the function
				bool useHash = true;

				//Set the initial directory to be the profiles directory
				//Set save file type to .b1r for 2002 Touring Car Race Car,
				//and .b1f for 2002 Touring Car Fun Car.
				//Fix the save data strings so that they are human readable
				//This would be more esily implemented by extending the device class.

				try
				{
					bool encrypt = true;
					if(encrypt) 
					{
						string encrptStr = UserProfile.Encrypt(DataStr, useHash);
						StreamWriter objWriter = new StreamWriter(fName);
						//Write a line of text
						objWriter.WriteLine(encrptStr);

						//Close the file
						objWriter.Close();
					}
					else
					{
						StreamWriter objWriter = new StreamWriter(fName);
						//Write a line of text
						objWriter.WriteLine(DataStr);

						//Close the file
						objWriter.Close();
					}
					
				}
				catch(Exception ex)
				{
					MessageBox.Show("Error: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Read a saved user profile from disk
		/// </summary>
		public void GetUserProfileData()
		{			
			//Set the initial directory to be the profiles directory
			//Set save file type to .B1R for 2002 Touring Car Race Car,
			//and .B1F for 2002 Touring Car Fun Car.
			//Fix the save data strings so that they are human readable
			//This would be more easily implemented by extending the device class.

			//Get the directory where the raceprogram is, for save and load shortcuts
			string initialDir = Application.StartupPath;
			string profileDir = initialDir + @"\Profiles";

			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = profileDir;
			//only show these filters for the appropriate device
			switch(_deviceType)
			{
				case "B1F0":
					openFileDialog1.Filter = "User Profiles (*.b1f)|*.b1f";
					break;
				case "B1R0":
					openFileDialog1.Filter = "User Profiles (*.b1r)|*.b1r";
					break;
				case "FXF0":
					openFileDialog1.Filter = "User Profiles (*.fxf)|*.fxf";
					break;
				case "FXR0":
					openFileDialog1.Filter = "User Profiles (*.fxr)|*.fxr";
					break;
				case "80TM":
					openFileDialog1.Filter = "User Profiles (*.r1)|*.r1";
					break;
				case "8STM":
					openFileDialog1.Filter = "User Profiles (*.rs)|*.rs";
					break;
				case "MSTM":
					openFileDialog1.Filter = "User Profiles (*.rx8)|*.rx8";
					break;
				case "25S2":
					openFileDialog1.Filter = "User Profiles (*.mr1)|*.mr1";
					break;
				case "25S3":
					openFileDialog1.Filter = "User Profiles (*.mr2)|*.mr2";
					break;
				case "8XTM":
					openFileDialog1.Filter = "User Profiles (*.rsx)|*.rsx";
					break;
				case "R2TM":
					openFileDialog1.Filter = "User Profiles (*.rs2)|*.rs2";
					break;
				case "RPTM":
					openFileDialog1.Filter = "User Profiles (*.rsp)|*.rsp";
					break;
				case "M2TM":
					openFileDialog1.Filter = "User Profiles (*.rx2)|*.rx2";
					break;
				default:
					//return without loading if wrong device type
					return;
			}
			
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.RestoreDirectory = true;

			//Read the data from a file
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string fName = openFileDialog1.FileName;

				//This boolean flag may need to be tested outside the function
				bool useHash = true;
				

				try
				{
					bool encrypt = true;
					if(encrypt) 
					{
						//read a stream file into a value
						StreamReader objReader = new StreamReader(fName);
						//Read a line of text
						string encrptValues = objReader.ReadLine();

						//Close the file
						objReader.Close();

						DataStr = UserProfile.Decrypt(encrptValues, useHash);

					}
					else
					{
						//read a stream file into a value
						StreamReader objReader = new StreamReader(fName);
						//Read a line of text
						string DataValues = objReader.ReadLine();

						//Close the file
						objReader.Close();

						DataStr = DataValues;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("Error: " + ex.Message);
				}
			}
		}

	}
}
