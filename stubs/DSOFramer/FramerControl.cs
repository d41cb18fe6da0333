// Plain stand-in for the DSOFramer ActiveX control (dsoframer.ocx) and the Office program it hosts, which run
// only on Windows and are not rebuilt here. It keeps what it is handed and answers from it: its document is
// plain text held in memory, files are read and written where a call names one, HTTP goes through
// System.Net.WebClient, a folder under the temp path stands for an FTP server, and there is no printer.
// On Windows the registered control takes its place.
namespace DSOFramer
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Net;
    using System.Text;

    public class FramerControl : _FramerControl
    {
        private string document;

        private bool readOnly;

        private bool dirty;

        private bool trackRevisions;

        private string currUserName;

        private string currTime;

        private List<string[]> revisions = new List<string[]>();

        private Dictionary<string, string> fields = new Dictionary<string, string>();

        private Dictionary<dsoFileCommandType, bool> fileCommands = new Dictionary<dsoFileCommandType, bool>();

        private NameValueCollection httpForm;

        private string ftpFolder;

        public object ActiveDocument
        {
            get { return this.document; }
        }

        public string Caption { get; set; }

        public bool Titlebar { get; set; }

        public bool Toolbars { get; set; }

        public bool ModalState { get; set; }

        public dsoBorderStyle BorderStyle { get; set; }

        public uint BorderColor { get; set; }

        public uint BackColor { get; set; }

        public uint ForeColor { get; set; }

        public uint TitlebarColor { get; set; }

        public uint TitlebarTextColor { get; set; }

        public bool Menubar { get; set; }

        public string HostName { get; set; }

        public string DocumentFullName { get; private set; }

        public bool IsReadOnly
        {
            get { return this.readOnly; }
        }

        public bool IsDirty
        {
            get { return this.dirty; }
        }

        public object GetApplication
        {
            get { return this; }
        }

        // What the interface gives no way to read back.
        public bool Activated { get; private set; }

        public int MenuFlags { get; private set; }

        public int View { get; private set; }

        public bool ShowingRevisions { get; private set; }

        public bool InPrintPreview { get; private set; }

        public int PrintCount { get; private set; }

        public int LastOleCommand { get; private set; }

        public dsoShowDialogType LastDialog { get; private set; }

        public Dictionary<string, string> DocVariables { get; } = new Dictionary<string, string>();

        public Dictionary<string, string> Values { get; } = new Dictionary<string, string>();

        public void Activate()
        {
            this.Activated = true;
        }

        public void CreateNew(string progIdOrTemplate)
        {
            this.Load(string.Empty, null, false);
        }

        public void Open(object document, object readOnly, object progId, object webUsername, object webPassword)
        {
            string path = (string)document;
            this.Load(File.ReadAllText(path), path, readOnly is bool && (bool)readOnly);
        }

        public int LoadOriginalFile(object strFieldPath, object strFileType)
        {
            this.Open(strFieldPath, false, strFileType, null, null);
            return 0;
        }

        private void Load(string text, string path, bool readOnly)
        {
            this.document = text;
            this.DocumentFullName = path;
            this.readOnly = readOnly;
            this.dirty = false;
        }

        public void Save(object saveAsDocument, object overwriteExisting, object webUsername, object webPassword)
        {
            string path = (saveAsDocument as string) ?? this.DocumentFullName;
            File.WriteAllText(path, this.document);
            this.DocumentFullName = path;
            this.dirty = false;
        }

        public int SaveAs(object strFileName, object dwFileFormat)
        {
            this.Save(strFileName, true, null, null);
            return 0;
        }

        public void Close()
        {
            this.Load(null, null, false);
        }

        public bool ProtectDoc(int lProOrUn, int lProType, string strProPWD)
        {
            this.readOnly = (lProOrUn == 1);
            return true;
        }

        public int ReplaceText(string strSearchText, string strReplaceText, int lGradation)
        {
            string replaced = this.document.Replace(strSearchText, strReplaceText);
            int count = this.document.Split(new string[] { strSearchText }, StringSplitOptions.None).Length - 1;
            if (count > 0)
            {
                this.document = replaced;
                this.Changed(strReplaceText);
            }
            return count;
        }

        public bool InSertFile(string strFieldPath, int lPos)
        {
            string text = File.ReadAllText(strFieldPath);
            this.document = this.document.Insert(lPos, text);
            this.Changed(text);
            return true;
        }

        private void Changed(string newText)
        {
            this.dirty = true;
            if (this.trackRevisions)
            {
                this.revisions.Add(new string[] { this.currUserName, this.currTime, newText });
            }
        }

        public bool SetFieldValue(string strFieldName, string strValue, string strCmdOrSheetName)
        {
            this.fields[strCmdOrSheetName + "\0" + strFieldName] = strValue;
            return true;
        }

        public string GetFieldValue(string strFieldName, string strCmdOrSheetName)
        {
            string value;
            return this.fields.TryGetValue(strCmdOrSheetName + "\0" + strFieldName, out value) ? value : null;
        }

        public int SetDocVariable(string strVarName, string strValue, int lOpt)
        {
            this.DocVariables[strVarName] = strValue;
            return 0;
        }

        public int SetValue(string strValue, string strName)
        {
            this.Values[strName] = strValue;
            return 0;
        }

        public int SetPageAs(string strLocalFile, int lPageNum, int lType)
        {
            File.WriteAllText(strLocalFile, this.document);
            return 0;
        }

        public bool SetTrackRevisions(int vbool)
        {
            this.trackRevisions = (vbool != 0);
            return true;
        }

        public bool ShowRevisions(int nNewValue)
        {
            this.ShowingRevisions = (nNewValue != 0);
            return true;
        }

        public bool SetCurrUserName(string strCurrUserName)
        {
            this.currUserName = strCurrUserName;
            return true;
        }

        public bool SetCurrTime(string strValue)
        {
            this.currTime = strValue;
            return true;
        }

        public int GetRevCount()
        {
            return this.revisions.Count;
        }

        // Revisions are counted from 1, as in the Office program's own collection.
        public string GetRevInfo(int lIndex, int lType)
        {
            if (lIndex < 1 || lIndex > this.revisions.Count)
            {
                return null;
            }
            return this.revisions[lIndex - 1][(lType == 0 || lType == 1) ? lType : 2];
        }

        public void PrintOut(object promptUser, object printerName, object copies, object fromPage, object toPage, object outputFile)
        {
            if (outputFile is string)
            {
                File.WriteAllText((string)outputFile, this.document);
            }
            this.PrintCount++;
        }

        public void _PrintOutOld(object promptToSelectPrinter)
        {
            this.PrintOut(promptToSelectPrinter, null, null, null, null, null);
        }

        public void PrintPreview()
        {
            this.InPrintPreview = true;
        }

        public void PrintPreviewExit()
        {
            this.InPrintPreview = false;
        }

        public void ExecOleCommand(int oLECMDID, object options, ref object vInParam, ref object vInOutParam)
        {
            this.LastOleCommand = oLECMDID;
        }

        public void ShowDialog(dsoShowDialogType dlgType)
        {
            this.LastDialog = dlgType;
        }

        public void set_EnableFileCommand(dsoFileCommandType item, bool pbool)
        {
            this.fileCommands[item] = pbool;
        }

        public bool get_EnableFileCommand(dsoFileCommandType item)
        {
            bool enabled;
            return !this.fileCommands.TryGetValue(item, out enabled) || enabled;
        }

        public bool SetMenuDisplay(int lMenuFlag)
        {
            this.MenuFlags = lMenuFlag;
            return true;
        }

        public int ShowView(int dwViewType)
        {
            this.View = dwViewType;
            return 0;
        }

        public bool HttpInit()
        {
            this.httpForm = new NameValueCollection();
            return true;
        }

        public bool HttpAddPostString(string strName, string strValue)
        {
            if (this.httpForm == null)
            {
                return false;
            }
            this.httpForm.Add(strName, strValue);
            return true;
        }

        public int HttpAddPostFile(string strFileID, string strFileName)
        {
            return this.HttpAddPostString(strFileID, File.ReadAllText(strFileName)) ? 0 : 1;
        }

        public bool HttpAddPostCurrFile(string strFileID, string strFileName)
        {
            return this.HttpAddPostString(strFileID, this.document);
        }

        public string HttpPost(string bstr)
        {
            using (WebClient client = new WebClient())
            {
                return Encoding.UTF8.GetString(client.UploadValues(bstr, "POST", this.httpForm ?? new NameValueCollection()));
            }
        }

        public string DownloadFile(string strRemoteFile, string strLocalFile)
        {
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(strRemoteFile, strLocalFile);
            }
            return strLocalFile;
        }

        public int FtpConnect(string strURL, int lPort, string strUser, string strPwd)
        {
            this.ftpFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), new Uri(strURL).Host)).FullName;
            return 0;
        }

        public int FtpPutFile(string strLocalFile, string strRemoteFile, int blOverWrite)
        {
            if (this.ftpFolder == null)
            {
                return 1;
            }
            string remote = Path.Combine(this.ftpFolder, strRemoteFile);
            if (File.Exists(remote) && blOverWrite == 0)
            {
                return 2;
            }
            File.Copy(strLocalFile, remote, true);
            return 0;
        }

        public int FtpGetFile(string strRemoteFile, string strLocalFile)
        {
            if (this.ftpFolder == null)
            {
                return 1;
            }
            File.Copy(Path.Combine(this.ftpFolder, strRemoteFile), strLocalFile, true);
            return 0;
        }

        public int FtpDisConnect()
        {
            if (this.ftpFolder == null)
            {
                return 1;
            }
            this.ftpFolder = null;
            return 0;
        }

        public string GetTempFilePath()
        {
            return Path.GetTempFileName();
        }

        public void DeleteLocalFile(string strFilePath)
        {
            File.Delete(strFilePath);
        }

        public string GetEnvironmentVariable(string environmentName)
        {
            return Environment.GetEnvironmentVariable(environmentName);
        }

        public string GetOfficeVersion(string strName)
        {
            return null;
        }
    }
}
