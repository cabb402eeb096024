/*
 * Main window of the utility. On load it skins itself and reads version and firmware rows from a
 * local Jet database. It can then ask a web server for newer versions, and it starts a one-second
 * timer that polls for the USB interface. Each tick either adopts the single device it finds,
 * flashes new firmware when the database lists a higher USB version than the device reports, or
 * closes the program when zero or several devices appear. Once the adopted device reports an
 * attached controller, the first four characters of its bootloader version choose the settings or
 * logging form to open, and this form hides itself after registering with the shared StateManager.
 * The timer's Enabled flag is the switch all paths share: each turns it off while it owns the
 * device or a dialog and back on when polling should resume.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Text;
using System.Diagnostics;
using System.Threading;
using DMSoft;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

//For Web-based Updating
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Xml.XPath;
using System.Management;

namespace SelnoMex
{
    /// <summary>
    /// Holds all startup, update and device-polling logic in one form. The fields below are shared
    /// by the load path, the timer tick and the update helpers, so a field cleared on one path,
    /// such as _commDevice or _statemgr set to null, changes what the next tick does.
    /// </summary>
    public class FormHW : System.Windows.Forms.Form
    {

        //Version from device
        private string deviceVersion;

        //Version of new firmware from web server
        private int newUSBversion;

        //filename to update from on web server
        private string _softwareToUpdateHotWireTo;

        //COMMDEVICE reference
        private CommDevice _commDevice;
        /// <summary>
        /// Array returned by the latest CommDevice.GetDevices call in the timer tick. Only its
        /// length is used, plus its first element when the length is exactly one.
        /// </summary>
        private CommDevice[] d;

        /// <summary>
        /// Built in the timer tick around the adopted device and passed to every screen this form
        /// opens. It is null until a single device has been adopted, and it is reset to null when
        /// the device becomes invalid or a firmware update fails, so anything that uses it needs a
        /// device to have been found first.
        /// </summary>
        private StateManager _statemgr;

        /// <summary>
        /// Replaced by a new instance on every LoadGUISkins call. FormHW_Load needs it set before
        /// it calls DoNotDecorate on the picture box.
        /// </summary>
        private SkinCrafter SkinOb;

        /// <summary>
        /// Help picture loaded from the skf folder beside the executable. When it loads, it
        /// replaces the designer image in pictureBox1.
        /// </summary>
        private System.Drawing.Image image1;
            
        /// <summary>
        /// Runs ThreadTask1 so the checking dialog stays up while the ping and HTTP checks block
        /// the UI thread. NagTheUserAboutCheckingForUpdates joins it on every path before it shows
        /// a result dialog of its own.
        /// </summary>
        private Thread trd1;
        /// <summary>
        /// Runs ThreadTask2 and is joined straight after it starts, so the calling thread waits
        /// until that dialog is dismissed.
        /// </summary>
        private Thread trd2;   // background thread for displaying dialog for updates
        private Thread trd3;   // background thread for displaying dialog for updates
        /// <summary>
        /// Runs ThreadTask4 while the flash is erased, written and installed. It is joined before
        /// the device is searched for again, so the search waits for that dialog to close.
        /// </summary>
        private Thread trd4;   // background thread for displaying dialog for updates
        private Thread trd5;   // background thread for displaying dialog for updates
        private Thread trd6;   // background thread for displaying dialog for updates

        //TO HOLD OUR OWN STRING FOR PATH
        private string AppPath;

        //GUI RESOURCES
        private System.Windows.Forms.Button buttonQuit;
        /// <summary>
        /// Its window handle is passed to SkinOb.DoNotDecorate at the end of FormHW_Load, after the
        /// help image has been loaded into it.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Ticks every 1000 ms on the UI thread; the interval is set in InitializeComponent.
        /// Setting Enabled is how every path in this form pauses or resumes device polling, and
        /// several paths turn it off before showing a dialog or a screen.
        /// </summary>
        private System.Windows.Forms.Timer tmrLookForHotWire;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Hidden by the designer and made visible by FormHW_Load and TurnOnTimerToLookForESC. Its
        /// click handler opens the data-logging screen.
        /// </summary>
        private System.Windows.Forms.Button buttonDataLogs;

        //URLs FOR UPDATES AND HELP INFO

        //Lanravan's website
        //Will need to be updated if website changes or location of new download/update files changes
        private string CURRENT_WEB_URL = "http://www.escmaker.example/hotwire.html";
        /// <summary>
        /// Opened only from FormHW_Load's catch block, when the version database cannot be read and
        /// the user picks the help answer.
        /// </summary>
        private string CURRENT_MDAC_WEB_URL = "http://www.escmaker.example/hotwire/help/index.html";

        //THIS IS THE V(9.0.1) OF CURRENT VERSION OF THE HOTWIRE, LAST OFFICIAL RELEASE IS 9.01
        //DO NOT CHANGE or the update logic will break!
        private int bugfixVersion = 1;

        //******* WILL BE LOADED OFF OF THE DATABASE ********
        //INITIALIZED TO V(9.0.0)
        //DO NOT CHANGE or the update logic will break!
        private int hotwireVersion = 0;     

        //******* WILL BE LOADED OFF OF THE DATABASE ********
        //INITIALIZED TO V(9.0.0)
        //CHANGE ONLY FOR OFFICIAL HOTWIRE SOFTWARE OR FIRMWARE UPDATES!
        private int hotwiremajorVersion = 9;

        //This is the ipaddress of the lanravan webserver
        private string lanravanIpAddress = "203.0.113.10";

        //NEWEST HOTWIRE FIRMWARE VERSION NUMBER FILENAME ON LANRAVAN WEB SERVER
        //FORMAT: V(A.B) where A is MAJOR REVISION AND B is increment of new MINOR REVISION, no entry if no new samples available for HotWire firmware
        //This is a default URL to the latest version, it will be updated check of latestversionnumber and latestmajorversionnumber files
        private string latestversionnumberURL = "http://www.escmaker.example/hotwire/latestversion.txt";

        //NEWEST HOTWIRE MAJOR RELEASE FILENAME ON LANRAVAN WEB SERVER 
        //FORMAT: V(A[.B]) where A is MAJOR REVISION AND B is increment of new MINOR REVISION
        //NO ENTRY if NO NEW MAJOR release of HotWire software is available
        private string latestmajorversionumberURL = "http://www.escmaker.example/hotwire/majorversion.txt";

        //URL THAT HOLDS THE NEWEST FIRMWARE UPDATES AVAILABLE FOR PREVIOUSLY RELEASED MAJOR HOTWIRE VERSION
        //This URL is defaulted to value, which should change when we roll out new firmware
        //
        //EX: at the time of releasing this HotWire Software (9.0.1.0), the newest HOTWIRE firmware revision was 9.0.0
        //    if we wanted to update the FIRMWARE COMPONENTS of the HOTWIRE to a newer version (9.0.3(say)), we would enter URL of updated SAMPLECODE.XY file.   
        //    
        //    The HOTWIRE will see the file on server for V 9.0.3, and compare to the version currently on the HotWire, and
        //    the HotWire will get updated with the newest version
        //    
        //NO ENTRY if NO NEW MINOR FIRMWARE release of HotWire settings file is available for the device
        private string minorversionupdateURL = "http://www.escmaker.example/hotwire/updates/lanravan.esc";

        //URL THAT IS USED TO UPDATE THE MAJOR VERSION OF THE HOTWIRE--DBs, SAMPLE CODE, FIRMWARE, AND SOFTWARE
        //EX:  NEW MAJOR RELEASE 9.0.5(say) with software version that has new firmware in it, then the URL will point to that code
        private string majorversionupdateURL = "http://www.escmaker.example/hotwire/downloads/latest/HotWire.zip";

        //minor update filename
        private string minorversionfilename = "lanravan.esc";

        //major update filename
        private string majorversionfilename = "LanravanHotWire.zip";

        //FLAG TO INDICATE WHETHER USBXPRess OR NEW USB Device is connected, this is defaulted to false which means no device is connected
        //If device gets connected, then the majority of UI is displayed
        private bool HotWireConnected = false;

        //FLAG TO INDICATE WHETHER ESC is connected to HotWire, also defaulted to false which means not connected
        private bool ESCConnected = false;

        //TEST FLAG TO ONLY ALLOW UPDATES WHEN BIT HAS BEEN PRESSED
        private int testflag = 0;

        //TEST FLAG TO DETERMINE WHETHER TO LOOK FOR UPDATES OR NOT
        private bool checkforupdates = false;

        //TEST FLAG TO DETERMINE UPDATEFLAG ON HOTWIRE COULD BE KEY FROM DB, ZERO = NO PROMPT FOR UPDATES, DEFAULT IS ONE=ALWAYS ASK
        //INCOMING DATA UPDATES
        private int updatekey = 1;

        //DEFAULT TO TRUE UNTIL NEW CPUXTRESS VERSION
        private bool updateUSBxpressToHID = true;

        /// <summary>
        /// Designer container that owns the timer. Dispose releases it on an explicit dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Only builds the controls. Device polling, database reads and skinning all wait for the
        /// Load event, which InitializeComponent hooks up.
        /// </summary>
        public FormHW() 
        {

            InitializeComponent();
         
        }

        /// <summary>
        /// Runs once, when the form is first loaded. Order matters: AppPath must be set before
        /// LoadGUISkins builds the skin path, and SkinOb must exist before the DoNotDecorate call
        /// at the end. The timer starts on every path except one: when the database read fails and
        /// the user picks the help answer, the form stays up with polling off.
        /// </summary>
        private void FormHW_Load(object sender, System.EventArgs e)
        {
            //load the device if connected and initialize the new classes
            _commDevice = null;

            //----CHECK FOR UPDATES
            AppPath = Application.StartupPath;

            // Runs outside the try below, so an exception from skinning leaves Load directly
            // instead of being reported as an unsupported computer. It also fixes the window at
            // 360 by 180.
            LoadGUISkins();

            // Everything inside this try ends in the same bare catch, including the no-prompt
            // database write and the whole web check. Any failure here, whether from the database,
            // the ping, a version conversion or launching a browser, is reported as the computer
            // not supporting updates.
            try
            {
                //CHECK VERS FROM DB
                hotwireVersion = CheckDBForHotWireVersion();

                // checkforupdates starts false, and with that value the else branch runs: the Data
                // Logs button is shown and polling starts without any web check.
                if (checkforupdates)
                {
                    //USE BIT FUNCTION TO DETERMINE wheter to ask the first time to look for updates, or to duck out and set bit in the db so don't ask again
                    DialogResult dialogresult = MessageBox.Show("Do you want to check for HotWire/ESC updates?\nChoose NO and you will not be asked again--you can\nsearch for updates at a later time by disconnecting your\nESC from the HotWire, then running the HotWire software\nand pressing the UPDATES button.", "Check For Updates", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering No writes the no-prompt flag for the row keyed by updatekey, which
                    // CheckDBForHotWireVersion has just loaded, and then starts polling.
                    if (dialogresult == DialogResult.No)
                    {
                        //Next time the program runs, just go out and check for updates, make button visible
                        buttonDataLogs.Visible = true;

                        //Update the bit in DB so the hotwire never asks to update again
                       UpdateDBToNotPromptForUpdates();

                        //continue with HotWire, go on to look for devices only
                        tmrLookForHotWire.Enabled = true;
                    }
                    else
                    {
                        //Tell user if software is latest, and whether newer firmware, if available
                        //enables timer to start looking for HotWire after update check is complete
                        NagTheUserAboutCheckingForUpdates();
                        // Repeats the enable already done at the end of
                        // NagTheUserAboutCheckingForUpdates; setting Enabled to true a second time
                        // has no further effect.
                        tmrLookForHotWire.Enabled = true;
                    }
                }
                else //go on about business of looking for HotWire
                {
                    //Next time the program runs, just go out and check for updates
                    buttonDataLogs.Visible = true;
                    tmrLookForHotWire.Enabled = true;
                }

            }
            catch  //if the database can't be read, then allow it to connect for looking at data. 
            {
                    // A return of "2" tries to open the help page and leaves polling off. Any
                    // other return starts the timer so the device can still be found and its data
                    // viewed.
                    string s1 = CustomMessageBox.MyMessageBox.ShowBox("This computer will NOT support updating your speed control software. Click CANCEL to go to Lanravan's Help Page, or OK to continue.", 0xFF, 0, 0);
                    if (s1.Equals("2"))
                    {
                        try
                        {
                            // Process.Start with a URL hands it to the system's default handler. A
                            // failure is caught just below and shown as a message instead of
                            // leaving Load.
                            Process.Start(CURRENT_MDAC_WEB_URL);
                        }
                        catch
                        {
                            int iColor = 5;
                            CustomMessageBox.MyMessageBox.ShowBox(iColor, "Unable to navigate to website " + CURRENT_MDAC_WEB_URL, 0xFF, 0, 0);
                        }
                    }
                    else
                    {

                    tmrLookForHotWire.Enabled = true;
                    }

                    // Blocks the UI thread for three seconds on both answers, before the help
                    // image is loaded.
                    System.Threading.Thread.Sleep(3000);
                

            }

            //Loads Hotwirehelp Image
            try
            {
                System.Diagnostics.Debug.WriteLine("Loading Help Image");
                //path to image
                image1 = new Bitmap((AppPath + @"\skf\Hotwirehelp.gif").Replace('\\', Path.DirectorySeparatorChar), true);
                // Replaces the designer image only if the Bitmap was built. The catch below
                // handles ArgumentException only, and when it fires the designer image stays in
                // place.
                pictureBox1.Image = image1;
                System.Diagnostics.Debug.WriteLine("Image loaded");
            }
            catch (System.ArgumentException)
            {
                MessageBox.Show("There was an error. \nCheck the path to the image file.");
            }

            //exclude the picturebox from skinning
            SkinOb.DoNotDecorate(pictureBox1.Handle.ToInt32());

        }
        

        private void buttonQuit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FormHW_Maximizing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            System.Diagnostics.Debug.WriteLine("Maximize Button clicked");
        }
    

        //Load the current versions
        //     major minor bugfix
        //Version 9.0.0
        private int CheckDBForHotWireVersion()
        {
            // Reads two tables from the local Jet database on one connection. From Application, in
            // ascending minor_version order, it returns the highest minor version above
            // hotwireVersion and keeps that row's two URLs. From Hotwire it loads updatekey,
            // newUSBversion and the firmware text that GetFlash parses. An OleDbException becomes
            // a plain Exception, which FormHW_Load's catch handles.
            int newhotwiremajorVersion = 0;
            int newhotwireminorVersion = 1;
            // Starts from the current field, so an empty Application table, or one with no higher
            // minor version, returns hotwireVersion unchanged (0 on the first call).
            int localhotwireVersion = hotwireVersion;
            string tsqlString, tsqlString2;

            try
            {
               string dbstring = GetDBConnectionString();

                System.Data.OleDb.OleDbConnection tempconn = new System.Data.OleDb.OleDbConnection(dbstring);
                // Ascending order makes later rows win. With hotwireVersion 0 and minor_version
                // values 1, 2 and 5, all under major 9, the result goes 1, 2, then 5, and the URLs
                // kept are those of the minor 5 row.
                tsqlString = "SELECT app_major_version, app_newversion_url, app_download_url, minor_version FROM Application";
                tsqlString += " order by minor_version asc";
                // Columns are read by position below: key into updatekey, usbversion into
                // newUSBversion and usbfirmware into _softwareToUpdateHotWireTo.
                tsqlString2 = "SELECT key, usbversion, usbfirmware, updateflag FROM Hotwire";
                System.Diagnostics.Debug.WriteLine(tsqlString);
                tempconn.Open();

                System.Data.OleDb.OleDbCommand GetRecords = new System.Data.OleDb.OleDbCommand();
                GetRecords.CommandType = System.Data.CommandType.Text;
                GetRecords.CommandTimeout = 30;
                GetRecords.CommandText = tsqlString;
                GetRecords.Connection = tempconn;
                System.Data.OleDb.OleDbCommand GetRecords2;

                System.Data.OleDb.OleDbDataReader tempreader = GetRecords.ExecuteReader(System.Data.CommandBehavior.SingleResult);

                while (tempreader.Read())
                {
                    // GetInt32 and GetString throw on a null cell. That error is not an
                    // OleDbException, so it leaves this method as it is, though FormHW_Load's bare
                    // catch still handles it.
                    newhotwiremajorVersion = tempreader.GetInt32(0);


                    // A row whose major version is above hotwiremajorVersion (9) opens the
                    // download link through ThreadTask0 on this thread, while the reader is still
                    // open, and sets the result to 10000.
                    if (newhotwiremajorVersion > hotwiremajorVersion)
                    {
                        //Launch browser and go to main download page
                        ThreadTask0();
                        //Set the version number so the loop doesn't complain again and prompt to download again
                        // don't need to worry about update number since UpdateDB is called after this call but before the timer gets enabled.
                        localhotwireVersion = 10000;
                    }
                    else
                    {
                        newhotwireminorVersion = tempreader.GetInt32(3);
                        // Compares with the field, not with the running local value, so every row
                        // above the starting version overwrites both the result and the URLs; the
                        // ascending sort is what leaves the highest one in place.
                        if (newhotwireminorVersion > hotwireVersion)
                        {
                            localhotwireVersion = newhotwireminorVersion;
                            latestversionnumberURL = tempreader.GetString(1);
                            minorversionupdateURL = tempreader.GetString(2);
                        }

                    }


                }

                //second reader to pull out the update info from the DB to update the custom settings file on the ESC

                GetRecords2 = new System.Data.OleDb.OleDbCommand();
                GetRecords2.CommandType = System.Data.CommandType.Text;
                GetRecords2.CommandTimeout = 30;
                GetRecords2.CommandText = tsqlString2;
                GetRecords2.Connection = tempconn;

                System.Data.OleDb.OleDbDataReader tempreader2 = GetRecords2.ExecuteReader(System.Data.CommandBehavior.SingleResult);

                // With several Hotwire rows, the last row read sets all three fields. With none,
                // the fields keep their earlier values: updatekey 1, newUSBversion 0 and null
                // firmware text, and with newUSBversion 0 the tick never starts a firmware update.
                while (tempreader2.Read())
                {
                    updatekey = tempreader2.GetInt32(0);
                    newUSBversion = tempreader2.GetInt32(1);
                    _softwareToUpdateHotWireTo = tempreader2.GetString(2);
                    System.Diagnostics.Debug.Write("USB version from DB is ");
                    //Check the Newest version available, and the permitted update method
                    System.Diagnostics.Debug.WriteLine(newUSBversion);
                }

                tempreader.Close();
                tempreader2.Close();

                tempconn.Close();

                tempreader = null;
                tempreader2 = null;
                GetRecords = null;
                GetRecords2 = null;
                tempconn = null;
                tsqlString = null;
                tsqlString2 = null;
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                System.Console.WriteLine("{0} DB error.", e);
                // Only the console line above records the OleDbException's details; the caller
                // sees a plain Exception.
                throw new Exception();
            }

            // FormHW_Load stores this as hotwireVersion. The web version check and the version
            // text in dialogs then use it.
            return localhotwireVersion;
        }

        /// <summary>
        /// Clears updateflag for the Hotwire row whose key equals updatekey. It uses a positional
        /// OleDb parameter, and OleDb matches ? markers by order, not by name. Nothing here catches
        /// errors, so a failed open or update goes to FormHW_Load's catch. It must run after
        /// CheckDBForHotWireVersion has set updatekey; before that, the key is 1.
        /// </summary>
        private void UpdateDBToNotPromptForUpdates()
        {

            //INIT
            System.Console.WriteLine("Updating DB--No update prompt");
            System.Data.OleDb.OleDbConnection tempconn;
            System.Data.OleDb.OleDbCommand GetRecords;

            //DB INIT
            string dbstring = GetDBConnectionString();
            tempconn = new System.Data.OleDb.OleDbConnection(dbstring);
            tempconn.Open();

            //SEND UPDATE QUERY
            string sqlText = "UPDATE Hotwire SET updateflag = no";
            sqlText += " WHERE key = ";
            sqlText += "?";
            GetRecords = new System.Data.OleDb.OleDbCommand(sqlText, tempconn);
            GetRecords.Parameters.AddWithValue("?", updatekey);

            GetRecords.CommandType = System.Data.CommandType.Text;
            GetRecords.CommandTimeout = 30;
            GetRecords.Connection = tempconn;
            GetRecords.ExecuteNonQuery();
            tempconn.Close();

            //RELEASE THE RESOURCES
            GetRecords = null;
            tempconn = null;
            sqlText = null;

        }

        /// <summary>
        /// Builds a Jet 4.0 connection string for lanravan2.esc in the program's startup folder.
        /// The string is rebuilt on each call, so both database methods open the same file. Where
        /// the Jet provider cannot be loaded, Open throws, and startup ends up in the
        /// unsupported-computer message.
        /// </summary>
        public string GetDBConnectionString()
        {
            //path for database
            string connectionstring;
            string appPath = Application.StartupPath;

            string dbfile = appPath + @"\lanravan2.esc";

            //Set the connection string (key:Provider) to ("Microsoft.Jet.OLEDB.4.0")
            connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;";
            connectionstring += "Data Source=" + dbfile;

            return connectionstring;
        }


        /// <summary>
        /// Returns true only when a ping to the configured server address succeeds within 120 ms
        /// and at least one Win32_NetworkAdapter entry then reports NetConnectionStatus 2. A failed
        /// ping skips the WMI query entirely. Exceptions from Ping.Send or from the query are not
        /// caught here; they reach FormHW_Load's catch through NagTheUserAboutCheckingForUpdates.
        /// </summary>
        private bool IsNetworkConnected()
        {
            bool ConnectedToNetwork = false;
            Ping pingSender = new Ping();
            PingOptions options = new PingOptions();

            // Use the default Ttl value which is 128,
            // but change the fragmentation behavior.
            options.DontFragment = true;
            // Create a buffer of 32 bytes of data to be transmitted.
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            // The 32-byte ASCII payload and the DontFragment option are sent as they are; only
            // reply.Status is checked afterwards.
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            int timeout = 120;
            PingReply reply = pingSender.Send(lanravanIpAddress, timeout, buffer, options);
            if (reply.Status == IPStatus.Success)
            {
                Debug.WriteLine("Address: {0}", reply.Address.ToString());
                ConnectedToNetwork = true;
            }


            // //Check to see if currently connected to any networks
            if (ConnectedToNetwork)
            {
                // Reset before the adapter scan, so a successful ping alone never makes the method
                // return true.
                ConnectedToNetwork = false;
                System.Diagnostics.Debug.WriteLine("System Shows Valid Network Connection");

                ManagementObjectSearcher objSearcher = new ManagementObjectSearcher("SELECT NetConnectionStatus FROM Win32_NetworkAdapter");
                foreach (ManagementObject managementObject in objSearcher.Get())
                {
                    // Adapters with no status value are skipped, and the loop stops at the first
                    // adapter that reports 2.
                    if (managementObject["NetConnectionStatus"] != null)
                    {
                        if (Convert.ToInt32(managementObject["NetConnectionStatus"]).Equals(2))
                        {
                            ConnectedToNetwork = true;
                            break;
                        }
                    }
                }

                objSearcher.Dispose();
            }
            return ConnectedToNetwork;
        }


        //Function asks Webserver for if the site is up
        //return true if site is reachable, false if not
        public bool ConnectionAvailable(string strServer)
        {

            System.Diagnostics.Debug.WriteLine("Looking for connection to server");
            // Sends a GET request and returns true only for status 200. GetResponse throws
            // WebException for error statuses such as 404 and for unreachable hosts, and the catch
            // turns that into false. A malformed address throws a different exception, which is
            // not caught here.
            try
            {
                HttpWebRequest reqFP = (HttpWebRequest)HttpWebRequest.Create(strServer);
                HttpWebResponse rspFP = (HttpWebResponse)reqFP.GetResponse();
                if (HttpStatusCode.OK == rspFP.StatusCode)
                {
                    //HTTP 200 response was successful
                    rspFP.Close();
                    return true;
                }
                else
                {
                    //Other status codes 
                    rspFP.Close();
                    return false;
                }
            }
            catch (WebException)
            {
                System.Diagnostics.Debug.WriteLine("Webexception thrown");
                //HTTP 404 error or "TCP/IP:404" error
                return false;
            }
        }





        //Reliance on dynamic files for download locations allows us to change the update file names and locations all on the WebServer and not software settings in HotWire software.
        private string GetLatestHotWireVersionNumberFromWebsite(string site)
        {
            // Reads the first line of a version text file on the web server and returns it as the
            // minor version text. Any failure returns "1"; with hotwireVersion 0, that fallback
            // makes the caller offer an update because 1 > 0. An empty file makes ReadLine return
            // null, which Convert.ToInt16 turns into 0, so no update is offered. Text that is not
            // a number throws FormatException in the caller.
            string returnstring;
            try
            {
                //Start download of file...
                WebClient wcDownload = new WebClient();

                System.Diagnostics.Debug.WriteLine("Webclient open");
 
                System.IO.Stream streamObj1 = wcDownload.OpenRead("http://www.escmaker.example/hotwire/latestversion4.txt");

                System.Diagnostics.Debug.WriteLine("Stream Open");

                System.IO.StreamReader sr = new System.IO.StreamReader(streamObj1);
          
                returnstring = sr.ReadLine(); 
                
                streamObj1.Close();

            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Version Data not found");

                returnstring = 1.ToString();
            }

            return returnstring;
        }


        private string GetMajorVersionNumberFromWebsite(string site)
        {
            // Follows the same pattern for the major version file: the first line, or "1" on
            // failure. The caller compares the result with hotwiremajorVersion (9), so the "1"
            // fallback never triggers the major-release download.
            string returnstring;
            try
            {
                //Start download of file...
                WebClient wcDownload = new WebClient();

                System.IO.Stream streamObj1 = wcDownload.OpenRead("http://www.escmaker.example/hotwire/majorversion4.txt");

                System.IO.StreamReader sr = new System.IO.StreamReader(streamObj1);

                returnstring = sr.ReadLine();

                streamObj1.Close();

            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Version Data not found");
 
                returnstring = 1.ToString();
            }

            return returnstring;
        }


        //shape it and skin it
        public void LoadGUISkins()
        {
            //Skin file
            string skinFilePath =  AppPath + @"\skf\hw.skf";

            // The static Init runs before any instance is built. Each call creates a new
            // SkinCrafter, loads hw.skf from the skf folder beside the executable and applies it.
            // It is called from FormHW_Load and again from TurnOnTimerToLookForESC.
            SkinCrafter.Init();

            //Must create an instance of SkinCrafter object
            SkinOb = new SkinCrafter();
            
            //Initialize license key
            SkinOb.InitLicenKeys("Sample Licensee", "", "licensee@escmaker.example",
            "SKINCRAFTER_LICENSE_KEY");
            
            //Initialize decoration
            SkinOb.InitDecoration(false);

            //Load the skin
            SkinOb.LoadSkinFromFile(skinFilePath);

            //Apply skin
            SkinOb.ApplySkin();

            // Sets the outer size after skinning, on every call, overriding the designer
            // ClientSize of 352 by 148.
            this.Height = 180;
            this.Width = 360;
        }

        /// <summary>
        /// Public entry point that brings this form back after it hid itself for a screen. It
        /// re-skins, shows the form and restarts polling, but keeps _commDevice and _statemgr. If
        /// the same device is still valid and still reports a connected controller, the next tick
        /// opens the matching screen again.
        /// </summary>
        public void TurnOnTimerToLookForESC()
        {
            //Reload the gui skins
            LoadGUISkins();

            //make the HotWire visible again, if hidden
            Visible = true;

            buttonDataLogs.Visible = true;

            System.Diagnostics.Debug.WriteLine("Timer Re-enabled");
            
            //Clear the device version
            deviceVersion = null;

            //Start the search for ESC over again
            tmrLookForHotWire.Enabled = true;

        }

        //Function to return array of TrimHexLines that represent the .ecr 
        //executable/updateable code from a HEX file.  
        public HexRecord[] GetFlash()
        {
            // Parses the firmware text loaded from the Hotwire table's usbfirmware column. That
            // text is null until CheckDBForHotWireVersion has read a row.
            HexRecord[] records = HexRecord.CreateHexRecords(_softwareToUpdateHotWireTo);
            //  Proposed magic number for Lanravan Bootloader
            byte checksum_xor = 0x07;

            //Create a checksum, this is used to fingerprint the bootloader
            //0x02 2200 00 CC2807 XOR 13(X) = 0E
            //0x02 3c00 00 C1FF01 XOR 13(X) = 0E
            for (int j = 0; j < records.Length; j++)
            {
                //Data Record, so checksum the data
                if (records[j].Type == (int)HexRecord.RcType.RECTYPE_DATA)
                    checksum_xor = records[j].xor(checksum_xor, 13);
            }

            return records;
        }        
        
        //Launches Update HotWire Thread and starts Look for HotWire Thread
        private void UpdateHotWireToNewFirmware()
        {
            // Flashes the adopted device and then finds it again, in a fixed order: start the
            // progress dialog on trd4, build the records, erase, upload, install, close the old
            // handle, wait for the dialog, then poll for the device to reappear. Any exception on
            // the way, including the final version mismatch, clears _commDevice and _statemgr,
            // shows a restart message and closes this form. It runs on the UI thread from the
            // timer tick, so every wait below freezes the window.
            try
            {

                trd4 = new Thread(new ThreadStart(ThreadTask4));
                trd4.IsBackground = true;
                trd4.Name = "USBUpdate";
                trd4.Start();

                // Records are built before erasing, so firmware text that cannot be parsed fails
                // before the device's flash is touched.
                HexRecord[] records = GetFlash();

                // Erase, upload and install run in this order on the same handle. The handle is
                // closed afterwards because the device is searched for again below.
                _commDevice.USBEraseFlash();

                _commDevice.USBUploadHexRecords(records);

                _commDevice.USBInstallFlash();

                try
                {
                    // A close failure is logged and ignored; the old handle is dropped either way.
                    _commDevice.Close();
                }
                catch (CommException)
                {
                    System.Diagnostics.Debug.WriteLine("Close failed");
                }
                _commDevice = null;

                System.Diagnostics.Debug.WriteLine("Done with the update");
                //Find new Device
                string searchString = "HotWire";
                // wait until prompt goes away
                trd4.Join();
                // Starts only after trd4 has ended, that is, after the progress dialog is
                // dismissed. It makes up to eight attempts five seconds apart, about 40 seconds in
                // all, keeping a device whose GetName matches searchString and closing every other
                // one. If several match, the last one in the list is kept. Exceptions from
                // GetDevices are logged and the loop tries again.
                for (int loop = 0; loop < 8; loop++)
                {
                    System.Diagnostics.Debug.WriteLine("Waiting on Device Enumeration");
                    System.Threading.Thread.Sleep(5000);
                    try
                    {
                        CommDevice[] tList = CommDevice.GetDevices();

                        foreach (CommDevice tempDevice in tList)
                        {

                            if (tempDevice.GetName().Equals(searchString))
                            {
                                _commDevice = tempDevice;

                            }
                            else
                            {
                                tempDevice.Close();
                                System.Diagnostics.Debug.WriteLine("Couldn't find the HotWire");
                            }

                        }
                    }
                    catch (Exception)
                    {
                        System.Diagnostics.Debug.WriteLine("Couldn't Find HotWire after Update");
                    } if (_commDevice != null)
                    {
                        break;
                    }
                }

                // No matching device after all attempts counts as a failed update and goes to the
                // catch below.
                if (_commDevice == null)
                {
                    throw new CommException("Unable to find HotWire");
                }

                // Success requires the device to report exactly the version listed in the Hotwire
                // table. For example, if the table lists 12 and the device reports 11 after
                // flashing, this throws.
                if (_commDevice.USBGetVersion() != newUSBversion)
                {
                    throw new CommException("HotWire USB Update may have failed");
                }
            }
            catch (Exception)
            {
                // Clearing both references leaves nothing holding the device. The message asks the
                // user to replug, and then the form closes.
                _commDevice = null;
                _statemgr = null;
                int iColor = 5;
                string s3 = CustomMessageBox.MyMessageBox.ShowBox(iColor, "Shutting down, unplug the HotWire, wait 30 seconds, then reconnect and restart the HotWire software!", 0xFF, 0, 0);
                if (s3.Equals("1"))
                {
                }
                this.Close();
            }



        }

        //Picks the screen for the controller, based on the deviceversion from GetBootloaderVersion()
        private void HotWireIsConnectedCheckWhichESCConnected()
        {
            //Check what device is connected to the HotWire
            try
            {
                // Polling stops first. Only the unrecognised-ID path and the null-reference path
                // turn it back on, so once a screen opens, polling resumes only through
                // TurnOnTimerToLookForESC.
                tmrLookForHotWire.Enabled = false;

                //See what ESC is connected to the HotWire
                deviceVersion = _commDevice.GetBootloaderVersion();

                System.Diagnostics.Debug.Write("Found the ESC ");
                System.Diagnostics.Debug.WriteLine(deviceVersion);

                //strip the revision characters to get the controller id
                string controllerId = deviceVersion.Remove(4, 3);
                // Remove(4, 3) deletes the three characters after the first four, so a
                // seven-character version "ABCD123" becomes "ABCD". Characters past the seventh
                // are kept, and the string needs at least seven characters for Remove to succeed.
                System.Diagnostics.Debug.WriteLine(controllerId);

                // Every recognised ID follows the same steps: hide this form, register it with
                // _statemgr, then open the screen for that controller family with the shared
                // StateManager. The cases differ only in which form they open and in their debug
                // text.
                switch (controllerId)
                {
                    // B1F0 and B1R0 both open Form2.
                    case "B1F0":
                    {
                        //send to datalogging page
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        Form2 form2 = new Form2(_statemgr);
                        form2.Show();
                        System.Diagnostics.Debug.WriteLine("Controller B1F Verified");
                        break;
                    }
                    case "B1R0":
                    {
                        //send to datalogging page
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        Form2 form2 = new Form2(_statemgr);
                        form2.Show();
                        System.Diagnostics.Debug.WriteLine("Controller B1R Verified");
                        break;
                    }
                    // FXF0 and FXR0 both open FormFX.
                    case "FXF0":
                    {
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormFX formfx = new FormFX(_statemgr);
                        formfx.Show();
                        System.Diagnostics.Debug.WriteLine("Controller FXF Verified");
                        break;
                    }
                    case "FXR0":
                    {
                        //DISPLAY FX FORM WITH FXR
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormFX formfx = new FormFX(_statemgr);
                        formfx.Show();
                        System.Diagnostics.Debug.WriteLine("Controller FXR Verified");
                        break;
                    }
                    // This ID and the six after it all open the same FormR1 screen.
                    case "80TM":
                    {
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormR1 formr1 = new FormR1(_statemgr);
                        formr1.Show();
                        System.Diagnostics.Debug.WriteLine("Controller R1 Verified");
                        break;
                    }
                    case "8STM":
                    {
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormR1 formr1 = new FormR1(_statemgr);
                        formr1.Show();
                        System.Diagnostics.Debug.WriteLine("Controller RS Verified");
                        break;
                    }
                    case "MSTM":
                    {
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormR1 formr1 = new FormR1(_statemgr);
                        formr1.Show();
                        System.Diagnostics.Debug.WriteLine("Controller RX8 Verified");
                        break;
                    }
                    case "8XTM":
                    {
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormR1 formr1 = new FormR1(_statemgr);
                        formr1.Show();
                        System.Diagnostics.Debug.WriteLine("Controller RSX Verified");
                        break;
                    }
                    case "R2TM":
                    {
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormR1 formr1 = new FormR1(_statemgr);
                        formr1.Show();
                        System.Diagnostics.Debug.WriteLine("Controller RSG2 Verified");
                        break;
                    }
                    case "RPTM":
                    {
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormR1 formr1 = new FormR1(_statemgr);
                        formr1.Show();
                        System.Diagnostics.Debug.WriteLine("Controller RSG2 Spec Verified");
                        break;
                    }
                    case "M2TM":
                    {
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormR1 formr1 = new FormR1(_statemgr);
                        formr1.Show();
                        System.Diagnostics.Debug.WriteLine("Controller RX8 G2 Verified");
                        break;
                    }
                    // Both 25S IDs open FormMR.
                    case "25S2":
                    {
                        //the 25T 2013 controller
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormMR formmr = new FormMR(_statemgr);
                        formmr.Show();
                        System.Diagnostics.Debug.WriteLine("Controller Mini Rage Verified");
                        break;
                    }
                    case "25S3":
                    {
                        //the 25T 2016 controller
                        this.Visible = false;
                        //Add a form reference so we can turn it back on
                        _statemgr.AddFormReference(this);
                        FormMR formmr = new FormMR(_statemgr);
                        formmr.Show();
                        System.Diagnostics.Debug.WriteLine("Controller Mini Rage V2 verified");
                        break;
                    }
                    // An unrecognised ID restarts polling, so the same lookup repeats every 1000
                    // ms for as long as that controller stays attached and connected.
                    default:
                        System.Diagnostics.Debug.WriteLine("Controller Not Identified");
                        tmrLookForHotWire.Enabled = true;
                        break;
                }


            }
            catch (System.NullReferenceException e)
            {
                // A null bootloader version lands here, and polling restarts so the next tick
                // tries again.
                System.Console.WriteLine("{0} No ESC connected, exception caught.", e);
                tmrLookForHotWire.Enabled = true;

            }


        }

        //Thread for calling the web server for Update checking
        private void NagTheUserAboutCheckingForUpdates()
        {


            // Create the thread object.  This does not start the thread.
            trd1 = new System.Threading.Thread(new ThreadStart(ThreadTask1));
            // Runs the web update check on the UI thread while trd1 shows a checking dialog. It
            // needs IsNetworkConnected and then a 200 response from the site before it reads any
            // version file. Every path joins trd1 before showing its own dialog, so the two
            // dialogs never appear together. Errors from the ping, the version conversions or
            // Process.Start are not caught here and end in FormHW_Load's catch.
            trd1.IsBackground = true;
            trd1.Name = "Look for network connection";
            // Start the worker thread.
            trd1.Start();

            if (IsNetworkConnected())
            {
                //is the target website related to update online? 

                System.Diagnostics.Debug.WriteLine("Network Connection Detected");
                if (ConnectionAvailable("http://www.escmaker.example"))
                {


                    // The Join that follows means the version is compared only after the user has
                    // closed the checking dialog.
                    string latestminorVersion = GetLatestHotWireVersionNumberFromWebsite(latestversionnumberURL);
                    System.Diagnostics.Debug.WriteLine(latestminorVersion, "Minor version from Web is");

                    //wait for trd1 (prompt) to finish first
                    trd1.Join();

                    // Convert.ToInt16 turns the web text into a number compared with
                    // hotwireVersion from the database: "3" against 1 offers the update, and "1"
                    // against 1 does not.
                    if (Convert.ToInt16(latestminorVersion) > hotwireVersion)
                    {
                        //Do you want to update now?
                        string s4 = CustomMessageBox.MyMessageBox.ShowBox("A new version of software is \navailable! Do you want to \ndownload the newest version?", 0xFF, 0, 0);
                        if (s4.Equals("1"))
                        {

                            // The form is hidden while trd2's dialog is up and shown again
                            // afterwards. trd2 is joined at once, so this thread waits for that
                            // dialog to be dismissed before it reads the major version.
                            this.Visible = false;

                            trd2 = new Thread(new ThreadStart(ThreadTask2));
                            trd2.IsBackground = true;
                            trd2.Name = "Download";
                            trd2.Start();
                            trd2.Join();


                            //Prompting thread function is called, then main version info is called to see if a new main release (x.y) or a subrelease (x.y.z) is available and the user is prompted about major update
                            //If the user decides to download the major update (1.0 to 1.1 say), then the prompt for the updated version (1.1.x) is defeated, since it doesn't make sense to install the 1.1 and then go back to 1.x
                            string latestmajorVersion = GetMajorVersionNumberFromWebsite(latestmajorversionumberURL);
                            System.Diagnostics.Debug.WriteLine(latestmajorVersion, "Major version from Web is");

                            // Only a major version above 9 opens the download link through
                            // ThreadTask0. The "1" fallback from a failed read never does.
                            if (Convert.ToInt16(latestmajorVersion) > hotwiremajorVersion)
                            {
                                ThreadTask0();
                            }

                            this.Visible = true;
                        }
                        if (s4.Equals("2"))
                        {
                        }

                    }

                    else
                    {
                        //do nothing
                        string s5 = CustomMessageBox.MyMessageBox.ShowBox("No new version of ESC software is \navailable for this HotWire (V " + hotwiremajorVersion + "." + hotwireVersion + "." + bugfixVersion + "). Do you want to go to Lanravan's website to look for a newer HotWire version?", 0xFF, 0, 0);
                        // The version text reads major.minor.bugfix, for example 9.3.1 when the
                        // database gave minor version 3. Process.Start below is outside any try,
                        // so a failure to open the site goes up to FormHW_Load's catch.
                        if (s5.Equals("1"))
                        {
                            //Launch website
                            Process.Start(CURRENT_WEB_URL);
                        }
                        if (s5.Equals("2"))
                        {
                            //Do nothing
                        }
                    }


                }
                else
                {
                    //Wait for the prompt thread
                    trd1.Join();

                    //Website not up, so send a message saying connection is unavailable; try again later
                    int iColor = 3;
                    CustomMessageBox.MyMessageBox.ShowBox(iColor, "Unable to connect to website, try again later.", 0xFF, 0, 0);
                }

            }
            else
            {
                //Wait for the prompt thread
                trd1.Join();

                int iColor = 3;
                CustomMessageBox.MyMessageBox.ShowBox(iColor, "Unable to check for updates, try again later.", 0xFF, 0, 0);
            }

            //Enable the main timer to look for HotWire/ESC connections
            System.Diagnostics.Debug.WriteLine("Enabling HotWire/ESC Timer in nagger");

            // Runs on every normal return, and this is what starts device polling after an update
            // check.
            tmrLookForHotWire.Enabled = true;

        }

        //light the indicator lights
        private void SetLEDs()
        {
            //the commdevice class does the actual communication
            int length = 8;

            byte[] displayBuffer = new byte[8];



            int led_brightness = 0;

            //issue with _commDevice a null object
            try
            {

                for (int i = 0; i < length; i++)
                {
                    displayBuffer[i] = 0;
                    i++;
                }


                //xxxxxx00 = green and yellow, xxxxxx01 = yellow, xxxxxx10 = green, xxxxxx11 green and off
                displayBuffer[0] = 0xfc;

                // Any failure, including a null _commDevice, is only logged, so calling this
                // without an adopted device changes nothing on screen.
                _commDevice.SetLEDDisplay(led_brightness, displayBuffer, 0);
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine("Unable to Set LEDs");
            }
        }

        /// <summary>
        /// Shows the version as major.minor.bugfix together with the support text; the returned
        /// answer is not acted on.
        /// </summary>
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            //To Save Results
            string returnstring;
           
            //Pop up a message box
            returnstring = CustomMessageBox.MyMessageBox.ShowBox("Lanravan HotWire Version " + hotwiremajorVersion + "." + hotwireVersion + "." + bugfixVersion + "\nFor Product Support Contact:\nsupport@escmaker.example\nor www.escmaker.example/hotwire.html", 255, 255, 255);
            if (returnstring.Equals("1"))
            {
                //Do nothing

            }
            if (returnstring.Equals("2"))
            {
                //do nothing
            }

        }


        //Generic Threading tasks
     
        //Major update
        private void ThreadTask0()
        {
            //REDIRECT TO NEW DOWNLOAD PAGE
            string dlurl = "http://www.escmaker.example/hotwire/downloads/latest/LanravanHotWire.zip";

            // Hands the fixed download link to the system's default handler. It runs on the
            // calling thread, from both CheckDBForHotWireVersion and
            // NagTheUserAboutCheckingForUpdates. A Win32Exception is shown only for the single
            // error code tested below, other Win32Exception codes pass silently, and any other
            // exception is shown.
            try
            {
                //launch the browser window with the new download
                System.Diagnostics.Process.Start(dlurl);

            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message);
            }

        }


        //Checking for updates
        private void ThreadTask1()
        {
            // Body of trd1. The thread ends when ShowBox returns, which is what the caller's Join
            // waits for; the answer is ignored.
            int iColor = 5;
            string s1 = CustomMessageBox.MyMessageBox.ShowBox(iColor, "Checking Website For Updates.", 0xFF, 0, 0);
            if (s1.Equals("1"))
            {
            }
            if (s1.Equals("2"))
            {
            }
        }

        //Download
        private void ThreadTask2()
        {
            // Body of trd2. The thread ends when ShowBox returns, and the calling thread has
            // joined it straight away.
            int iColor = 20;
            string s2 = CustomMessageBox.MyMessageBox.ShowBox(iColor, "Downloading Updates", 0xFF, 0, 0);
            if (s2.Equals("1"))
            {
            }
            if (s2.Equals("2"))
            {
            }
        }

        //Dialog for User About Major Update From Website
        private void ThreadTask3()
        {
            // With answer "1" the archive is downloaded synchronously with WebClient.DownloadFile
            // to a relative file name, which resolves against the process's current directory.
            // With answer "2" the choice is only logged.
            string s3 = CustomMessageBox.MyMessageBox.ShowBox("A Major Update is available and requires uninstalling/reinstalling the HotWire software.  Choose OK to download file LanravanHotWire.zip, go to www.escmaker.example for reinstall info.", 0xFF, 0, 0);
            if (s3.Equals("1"))
            {

                //open url
                WebClient wcDownload = new WebClient();

                wcDownload.DownloadFile("http://www.escmaker.example/hotwire/downloads/latest/LanravanHotWire.zip", " LanravanHotWire.zip");
            }
            if (s3.Equals("2"))
            {
                System.Diagnostics.Debug.WriteLine("Skipping zip file download");
            }
        }

        private void ThreadTask4()
        {
            // Body of trd4 during flashing. UpdateHotWireToNewFirmware cannot start its device
            // search until this ShowBox returns.
            int iColor = 5;
            string s4 = CustomMessageBox.MyMessageBox.ShowBox(iColor, "Performing HotWire Update, Do Not Disconnect!", 0xFF, 0, 0);
            if (s4.Equals("1"))
            {
            }
        }

        private void ThreadTask5()
        {
            int iColor = 5;
            string s5 = CustomMessageBox.MyMessageBox.ShowBox(iColor, "HotWire Update Complete", 0xFF, 0, 0);
            if (s5.Equals("1"))
            {
            }
        }

        private void ThreadTask6()
        {
            //To Save Results
            string returnstring;

            //Pop up a message box
            returnstring = CustomMessageBox.MyMessageBox.ShowBox("Lanravan HotWire Version " + hotwiremajorVersion + "." + hotwireVersion + "." + bugfixVersion + "\nFor Product Support Contact:\nsupport@escmaker.example\nor www.escmaker.example/hotwire.html", 255, 255, 255);
            if (returnstring.Equals("1"))
            {
                //Do nothing

            }
            if (returnstring.Equals("2"))
            {
                //do nothing
            }

        }


        /// Timer handles look for device and calling functions that update GUI 
        private void tmrLookForHotWire_Tick(object sender, System.EventArgs e)
        {
            //each hotwire device supported only has one HID (human interface device) element of the CommDevice class
            //this loop gets the HotWire device by calling GetDevices and setting the 0th element of the array to the referenced class
            if (_commDevice == null)
            {
                // Runs only while no device is held. GetDevices must return exactly one entry: one
                // entry is adopted, zero or several show a message and close the form, and any
                // exception drops the handle and keeps polling.
                try
                {
                    //Looking for the HotWire device in the list of USB devices available
                    d = CommDevice.GetDevices();

                    System.Diagnostics.Debug.WriteLine(d.Length);
                    //
                    //when we findthe  device put it in the handler
                    if (d.Length == 1)
                    {
                        //set the commdevice
                        _commDevice = d[0];
                        // The StateManager is created as soon as the device is adopted, before its
                        // version is checked, and every later screen shares this instance.
                        _statemgr = new StateManager(_commDevice);
                        System.Diagnostics.Debug.WriteLine(" is my device name", _commDevice.GetName());

                        //check the driver is the right one for us and get the USB Version for the device

                        int foundHotWireVersion = _commDevice.USBGetVersion();
                        System.Diagnostics.Debug.Write("HotWire Version is ");
                        System.Diagnostics.Debug.WriteLine(foundHotWireVersion);

                        //If CPUXpress, then firmware is less than 0, otherwise, it's HID
                        if (foundHotWireVersion != -1)
                        {
                            //Stop look for devices while we work with this one
                            tmrLookForHotWire.Enabled = false;

                            //if the updater is enabled, we need product released in the past to have flag set for updates and we can't go from CPU Xpress to HID via the HID so you need to use the firmware key thingy
                            //when we add a new update in by setting a flag on the DB, all code at all versions will see the new entry and say "I need to update, I'm going from", based on the older version FIRMWARE, 
                            //so they end up doing the same change, the logic will statify first time.  The key thing to do is to have a very strict control on which HotWire device gets new downloads (via DB flags).  
                            if (newUSBversion > foundHotWireVersion && updateUSBxpressToHID)
                            {
                                // Reached, for example, when the Hotwire table lists usbversion 12
                                // and the device reports 10. With a device at 12 or above, or with
                                // no Hotwire row (newUSBversion 0), the update is skipped.
                                // updateUSBxpressToHID starts true and nothing in this form
                                // changes it.
                                this.Visible = false;

                                //Prompt for Firmware Update
                                int iColor = 7;
                                string s1 = CustomMessageBox.MyMessageBox.ShowBox(iColor, "New HotWire software is available, this will NOT update your ESC software.  Preparing to update, do not disconnect HotWire until update is complete!", 0xFF, 0, 0);
                                if (s1.Equals("1"))
                                {
                                }

                                System.Diagnostics.Debug.WriteLine("Updating HotWire");
                                // Blocks for the whole flash and re-enumeration. On failure, that
                                // method shows its own message, drops the device and closes the
                                // form before returning here, and nothing more is done.
                                UpdateHotWireToNewFirmware();
                                if (_commDevice == null)
                                {
                                    return;
                                }
                                this.Visible = true;

                                //Put up a notice that we have finished the update of the HotWire device
                                iColor = 7;
                                // Answer "1" drops the device and StateManager and closes the
                                // form.
                                string s2 = CustomMessageBox.MyMessageBox.ShowBox(iColor, "Congratulations, the HotWire update has completed successfully! The software will now shut down, you will need to disconnect the HotWire, then restart the software.", 0xFF, 0, 0);
                                if (s2.Equals("1"))
                                {
                                    _commDevice = null;
                                    _statemgr = null;
                                    Close();
                                }
                            }

                            // Re-enabled whether or not an update ran. The tick then falls through
                            // to the connected-controller check at its end, so a screen can open
                            // within this same tick.
                            tmrLookForHotWire.Enabled = true;

                        }
                        else
                        {
                            // A device version of -1 leads here: both references are cleared and
                            // the form closes.
                            _commDevice = null;
                            _statemgr = null;
                            Close();
                        }
                    }
                    else if (d.Length == 0)
                    {

                        //Stop looking as there are no HID devices
                        tmrLookForHotWire.Enabled = false;

                        System.Diagnostics.Debug.WriteLine("HotWire/ESC not found");


                        // With no device the form closes after this message instead of retrying.
                        int iColor = 6;
                        string s3 = CustomMessageBox.MyMessageBox.ShowBox(iColor, "Unable to find the HotWire!  Check that the HotWire is connected and the USB cable is plugged into the computer, then try restarting the HotWire software!", 0xFF, 0, 0);
                        if (s3.Equals("1"))
                        {
                        }
                        Close();




                    }
                    else //otherwise, notify the user there are too many USBs connected, and the update can't procede
                    {

                        System.Diagnostics.Debug.WriteLine("Found too many HotWire/ESCs");

                        // Two or more devices also close the form, because only a list of exactly
                        // one is adopted above. Polling stops first, as for no device.
                        tmrLookForHotWire.Enabled = false;
                        int iColor = 6;
                        string s4 = CustomMessageBox.MyMessageBox.ShowBox(iColor, "Found too many USB devices, disconnect all unneccessary USB devices then try restarting the HotWire software!", 0xFF, 0, 0);
                        if (s4.Equals("1"))
                        {
                        }
                        Close();

                    }
                }
                catch (System.Exception excpt)
                {

                    System.Console.WriteLine("No device connected, caught exception.", excpt);
                    // Any exception from enumeration or the version query keeps polling and drops
                    // the handle, so the next tick, 1000 ms later, starts the search again.
                    tmrLookForHotWire.Enabled = true;
                    _commDevice = null;

                }
            }
            else
            {
                // An invalid held device is dropped along with deviceVersion and _statemgr. The
                // check below then sees null and skips dispatch for this tick, and the next tick
                // enumerates again.
                if (!_commDevice.IsValid())
                {
                    //It started out valid, but at some point became invalid because the device was disconnected.
                    //So it loses several fields
                    _commDevice = null;
                    deviceVersion = null;
                    _statemgr = null;
                }
            }

            //do we have a device with a fully enumerated descriptor?
            //send in the parameter

            //Moving to a Filter method FormGraphMain/Data Logging takes care of incompatible ESC with dropdown box

            if (_commDevice != null)
            {
                // Dispatch happens only when the device reports the SN property as connected;
                // until then each tick just repeats this check. A Windows Forms timer ticks on the
                // UI thread, so InvokeIfRequired normally calls the method directly.
                if (_commDevice.IsConnected((int)CommDevice.PropertyType.SN))
                {

                    InvokeIfRequired(() => HotWireIsConnectedCheckWhichESCConnected());


                }

            }

        }

        /// <summary>
        /// Marshals m onto the UI thread with a blocking Invoke when called from another thread;
        /// otherwise it runs m in place.
        /// </summary>
        private void InvokeIfRequired(MethodInvoker m)
        {

            if (InvokeRequired)
                Invoke(m);
            else
                m();

        }
      
        //Data Logs button, get this instance to launch the Form Graph Main screen
        private void buttonDataLogs_Click(object sender, System.EventArgs e)
        {

            // Opens the data-logging screen without any device check. It needs _statemgr, which
            // exists only after a tick has adopted a single device, so until then a click does
            // nothing. Polling stops and this form stays hidden; TurnOnTimerToLookForESC is the
            // method here that shows it again and restarts polling.
            if (_statemgr == null)
            {
                return;
            }
            tmrLookForHotWire.Enabled = false;
            this.Visible = false;
            //Add a form reference so we can turn it back on
            _statemgr.AddFormReference(this);
            Form fm = new FormGraphMain(_statemgr);
            fm.Show();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, including the timer, only on an explicit dispose;
            // the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Inserted Code to remove pretty colors I had for the buttons in the HotWire for designer troubleshooting.  
        //removed for adding the skinning engine to the project
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHW));
            this.buttonQuit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tmrLookForHotWire = new System.Windows.Forms.Timer(this.components);
            this.buttonHelp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDataLogs = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonQuit
            // 
            this.buttonQuit.Location = new System.Drawing.Point(265, 114);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(75, 25);
            this.buttonQuit.TabIndex = 3;
            this.buttonQuit.Text = "Exit";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(52, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(249, 96);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tmrLookForHotWire
            // 
            this.tmrLookForHotWire.Interval = 1000;
            this.tmrLookForHotWire.Tick += new System.EventHandler(this.tmrLookForHotWire_Tick);
            // 
            // buttonHelp
            // 
            this.buttonHelp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonHelp.Location = new System.Drawing.Point(186, 114);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 25);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(6, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 27);
            this.label1.TabIndex = 3;
            this.label1.Text = "Copyright\r\nLanravan, Inc.\r\n2009-12";
            // 
            // buttonDataLogs
            // 
            this.buttonDataLogs.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonDataLogs.Location = new System.Drawing.Point(105, 114);
            this.buttonDataLogs.Name = "buttonDataLogs";
            this.buttonDataLogs.Size = new System.Drawing.Size(75, 25);
            this.buttonDataLogs.TabIndex = 1;
            this.buttonDataLogs.Text = "Data Logs";
            this.buttonDataLogs.UseVisualStyleBackColor = true;
            this.buttonDataLogs.Visible = false;
            this.buttonDataLogs.Click += new System.EventHandler(this.buttonDataLogs_Click);
            // 
            // FormHW
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(352, 148);
            this.Controls.Add(this.buttonDataLogs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonQuit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHW";
            this.Text = "Lanravan HotWire";
            this.Load += new System.EventHandler(this.FormHW_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

     

    }
}
