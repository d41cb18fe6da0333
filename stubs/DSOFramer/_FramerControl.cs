// Stand-in for the dispatch interface _FramerControl of the DSOFramer control's type library, which on Windows
// comes from the real Interop.DSOFramer assembly. It holds the members that AxDSOFramer.AxFramerControl calls.
namespace DSOFramer
{
    using System.Runtime.InteropServices;

    public interface _FramerControl
    {
        object ActiveDocument { get; }

        string Caption { get; set; }

        bool Titlebar { get; set; }

        bool Toolbars { get; set; }

        bool ModalState { get; set; }

        dsoBorderStyle BorderStyle { get; set; }

        uint BorderColor { get; set; }

        uint BackColor { get; set; }

        uint ForeColor { get; set; }

        uint TitlebarColor { get; set; }

        uint TitlebarTextColor { get; set; }

        bool Menubar { get; set; }

        string HostName { get; set; }

        string DocumentFullName { get; }

        bool IsReadOnly { get; }

        bool IsDirty { get; }

        object GetApplication { get; }

        void Activate();

        void CreateNew(string progIdOrTemplate);

        void Open(object document, [Optional] object readOnly, [Optional] object progId, [Optional] object webUsername, [Optional] object webPassword);

        void Save([Optional] object saveAsDocument, [Optional] object overwriteExisting, [Optional] object webUsername, [Optional] object webPassword);

        void _PrintOutOld([Optional] object promptToSelectPrinter);

        void Close();

        void ShowDialog(dsoShowDialogType dlgType);

        void set_EnableFileCommand(dsoFileCommandType item, bool pbool);

        bool get_EnableFileCommand(dsoFileCommandType item);

        void ExecOleCommand(int oLECMDID, [Optional] object options, [Optional] ref object vInParam, [Optional] ref object vInOutParam);

        void PrintOut([Optional] object promptUser, [Optional] object printerName, [Optional] object copies, [Optional] object fromPage, [Optional] object toPage, [Optional] object outputFile);

        void PrintPreview();

        void PrintPreviewExit();

        bool HttpInit();

        bool HttpAddPostString(string strName, string strValue);

        string HttpPost(string bstr);

        bool SetTrackRevisions(int vbool);

        bool SetCurrUserName(string strCurrUserName);

        bool HttpAddPostCurrFile(string strFileID, string strFileName);

        bool SetCurrTime(string strValue);

        bool SetFieldValue(string strFieldName, string strValue, string strCmdOrSheetName);

        string GetFieldValue(string strFieldName, string strCmdOrSheetName);

        bool SetMenuDisplay(int lMenuFlag);

        bool ProtectDoc(int lProOrUn, int lProType, string strProPWD);

        bool ShowRevisions(int nNewValue);

        bool InSertFile(string strFieldPath, int lPos);

        int LoadOriginalFile(object strFieldPath, object strFileType);

        int SaveAs(object strFileName, object dwFileFormat);

        void DeleteLocalFile(string strFilePath);

        string GetTempFilePath();

        int ShowView(int dwViewType);

        int FtpConnect(string strURL, int lPort, string strUser, string strPwd);

        int FtpGetFile(string strRemoteFile, string strLocalFile);

        int FtpPutFile(string strLocalFile, string strRemoteFile, int blOverWrite);

        int FtpDisConnect();

        string DownloadFile(string strRemoteFile, string strLocalFile);

        int HttpAddPostFile(string strFileID, string strFileName);

        int GetRevCount();

        string GetRevInfo(int lIndex, int lType);

        int SetValue(string strValue, string strName);

        int SetDocVariable(string strVarName, string strValue, int lOpt);

        int SetPageAs(string strLocalFile, int lPageNum, int lType);

        int ReplaceText(string strSearchText, string strReplaceText, int lGradation);

        string GetEnvironmentVariable(string environmentName);

        string GetOfficeVersion(string strName);
    }
}
