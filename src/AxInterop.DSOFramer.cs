/*
 * Wraps a COM document-hosting control as a Windows Forms control so managed code can drive it and
 * receive its events. AxFramerControl holds the control's COM interface in the ocx field, which
 * AxHost fills in through AttachInterfaces. Nearly every property and method then forwards to that
 * interface, throwing InvalidActiveXStateException while it is still null. Events run the other
 * way: CreateSink registers an AxFramerControlEventMulticaster on the control's _DFramerCtlEvents
 * connection point, and each COM callback is packed into one of the small event-argument classes
 * and raised on AxFramerControl. For the three cancellable events, the handlers' cancel value is
 * copied back to the control.
 */
namespace AxDSOFramer
{
    using System;
    using System.Security.Permissions;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The ClsidAttribute value and the string passed to the base constructor must name the same
    /// class, because AxHost uses the constructor's value to create the COM object. DefaultEvent
    /// makes OnFileCommand the event the designer wires up on double-click.
    /// </summary>
    [AxHost.ClsidAttribute("{00460182-9e5e-11d5-b7c8-b8269041dd57}")]
    [DefaultEvent("OnFileCommand")]
    [DesignTimeVisible(true)]
    public class AxFramerControl : AxHost
    {
        
        /// <summary>
        /// The COM interface of the hosted control. It stays null until AttachInterfaces succeeds,
        /// and every guarded member below checks it before use.
        /// </summary>
        private DSOFramer._FramerControl ocx;

        /// <summary>
        /// The event sink handed to the COM connection point. CreateSink creates it, and it keeps a
        /// back-reference to this control so it can raise the managed events.
        /// </summary>
        private AxDSOFramer.AxFramerControlEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection-point registration made in CreateSink. DetachSink needs it to unhook the
        /// sink; it stays null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the class id to AxHost, which creates the COM object from it. The ocx field is
        /// only assigned later, when AxHost calls AttachInterfaces.
        /// </summary>
        public AxFramerControl() : 
                base("00460182-9e5e-11d5-b7c8-b8269041dd57")
        {
        }
        
        /// <summary>
        /// Returns whatever object the control reports for its loaded document, typed only as
        /// object. Hidden serialization keeps the designer from writing any of these runtime-only
        /// values into form initialisation code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65538)]
        public virtual object ActiveDocument
        {
            get
            {
                // This guard appears in every forwarding member except BackColor and ForeColor.
                // Before AttachInterfaces has assigned ocx, a call throws
                // InvalidActiveXStateException carrying the member name and the kind of access,
                // rather than a NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ActiveDocument", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ActiveDocument;
            }
        }

        /// <summary>
        /// Read-write string forwarded unchanged in both directions; no null or empty check is made
        /// on the managed side.
        /// </summary>
        [DispId(65546)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// Titlebar, Toolbars and Menubar follow the same pattern: a plain bool passed straight
        /// through to the control, with the guard on both get and set.
        /// </summary>
        [DispId(65547)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Titlebar
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Titlebar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Titlebar;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Titlebar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Titlebar = value;
            }
        }
        
        [DispId(65548)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Toolbars
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Toolbars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Toolbars;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Toolbars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Toolbars = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides ModalState from the property grid, while code can still read and
        /// write it through the guarded accessors.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65549)]
        public virtual bool ModalState
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ModalState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ModalState;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ModalState", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ModalState = value;
            }
        }

        /// <summary>
        /// The negative DispIds here and on the colour properties are the standard OLE
        /// stock-property ids, so containers can address these properties by the well-known ids.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-504)]
        public virtual DSOFramer.dsoBorderStyle BorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side stores this colour as a 32-bit unsigned OLE
        /// colour. The accessors convert with AxHost's colour helpers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-503)]
        [ComAliasName("System.UInt32")]
        public virtual Color BorderColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the control's unsigned OLE colour into a
                // System.Drawing.Color; the setter below performs the reverse conversion with
                // GetOleColorFromColor.
                return GetColorFromOleColor(this.ocx.BorderColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Unlike the guarded properties, BackColor overrides the Control property and never throws
        /// for a missing control. It keeps the managed value in step and forwards to COM only when
        /// it can.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            get
            {
                // The COM value is read only when the interface exists and PropsValid reports
                // true. Otherwise the getter falls back to the Control base value, so designer and
                // layout code can query it at any time.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base value is set first and unconditionally, so a colour assigned before the
                // COM control exists is still recorded on the managed side. Only the COM
                // forwarding is skipped in that case.
                base.BackColor = value;
                if ((this.ocx != null))
                {
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Mirrors BackColor exactly: the getter falls back to base.ForeColor without a usable
        /// control, and the setter always updates the base before forwarding when ocx exists.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-513)]
        [ComAliasName("System.UInt32")]
        public override Color ForeColor
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if ((this.ocx != null))
                {
                    this.ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Guarded like the other plain properties, so unlike BackColor this throws when ocx is
        /// null. Values pass through the same OLE colour conversions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65552)]
        [ComAliasName("System.UInt32")]
        public virtual Color TitlebarColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TitlebarColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TitlebarColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TitlebarColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitlebarColor = GetOleColorFromColor(value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65553)]
        [ComAliasName("System.UInt32")]
        public virtual Color TitlebarTextColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TitlebarTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TitlebarTextColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TitlebarTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitlebarTextColor = GetOleColorFromColor(value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65555)]
        public virtual bool Menubar
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Menubar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Menubar;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Menubar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Menubar = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65556)]
        public virtual string HostName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HostName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HostName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HostName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HostName = value;
            }
        }
        
        /// <summary>
        /// Read-only; there is no setter, so the full name can only change through the control
        /// itself, for example by opening or saving.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65557)]
        public virtual string DocumentFullName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DocumentFullName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DocumentFullName;
            }
        }

        /// <summary>
        /// IsReadOnly and IsDirty are read-only state flags reported by the control; the wrapper
        /// neither caches nor computes them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65561)]
        public virtual bool IsReadOnly
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsReadOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsReadOnly;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65562)]
        public virtual bool IsDirty
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsDirty", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsDirty;
            }
        }

        /// <summary>
        /// Despite its method-like name, this is a read-only property that returns the control's
        /// value typed as object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(65571)]
        public virtual object GetApplication
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GetApplication", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GetApplication;
            }
        }

        /// <summary>
        /// These events have no accessors of their own. They are raised only by the internal
        /// RaiseOn… methods below, which AxFramerControlEventMulticaster calls when the COM control
        /// fires the matching callback.
        /// </summary>
        public event _DFramerCtlEvents_OnFileCommandEventHandler OnFileCommand;
        
        public event _DFramerCtlEvents_OnDocumentOpenedEventHandler OnDocumentOpened;
        
        /// <summary>
        /// The three EventHandler-typed events carry no data; the sink always passes
        /// EventArgs.Empty for them.
        /// </summary>
        public event System.EventHandler OnDocumentClosed;
        
        public event _DFramerCtlEvents_OnActivationChangeEventHandler OnActivationChange;
        
        public event _DFramerCtlEvents_BeforeDocumentClosedEventHandler BeforeDocumentClosed;
        
        public event _DFramerCtlEvents_BeforeDocumentSavedEventHandler BeforeDocumentSaved;
        
        public event System.EventHandler OnPrintPreviewExit;

        public event System.EventHandler NotifyCtrlReady;

        /// <summary>
        /// The int result comes straight from the control and is returned without interpretation.
        /// The same holds for the other int, bool and string results in this class.
        /// </summary>
        public virtual int FtpDisConnect()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FtpDisConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FtpDisConnect();
            return returnValue;
        }
        
        /// <summary>
        /// Both paths are passed to the control as given; the string result is whatever the control
        /// returns.
        /// </summary>
        public virtual string DownloadFile(string strRemoteFile, string strLocalFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DownloadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.DownloadFile(strRemoteFile, strLocalFile);
            return returnValue;
        }
        
        public virtual int HttpAddPostFile(string strFileID, string strFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.HttpAddPostFile(strFileID, strFileName);
            return returnValue;
        }
        
        public virtual int GetRevCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRevCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetRevCount();
            return returnValue;
        }
        
        /// <summary>
        /// The index and type integers are forwarded unchecked; any range rule is enforced by the
        /// control, not here.
        /// </summary>
        public virtual string GetRevInfo(int lIndex, int lType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRevInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetRevInfo(lIndex, lType);
            return returnValue;
        }
        
        public virtual int SetValue(string strValue, string strName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetValue(strValue, strName);
            return returnValue;
        }
        
        /// <summary>
        /// lOpt is forwarded as a raw integer; its meaning is defined by the control.
        /// </summary>
        public virtual int SetDocVariable(string strVarName, string strValue, int lOpt)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDocVariable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetDocVariable(strVarName, strValue, lOpt);
            return returnValue;
        }
        
        public virtual int SetPageAs(string strLocalFile, int lPageNum, int lType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPageAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetPageAs(strLocalFile, lPageNum, lType);
            return returnValue;
        }
        
        public virtual int ReplaceText(string strSearchText, string strReplaceText, int lGradation)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReplaceText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ReplaceText(strSearchText, strReplaceText, lGradation);
            return returnValue;
        }
        
        public virtual string GetEnvironmentVariable(string environmentName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetEnvironmentVariable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetEnvironmentVariable(environmentName);
            return returnValue;
        }
        
        public virtual string GetOfficeVersion(string strName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOfficeVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetOfficeVersion(strName);
            return returnValue;
        }

        /// <summary>
        /// Methods returning void forward the call and report nothing back. A COM failure surfaces
        /// as an exception from the interop call rather than as a return value.
        /// </summary>
        public virtual void Activate()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Activate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Activate();
        }
        
        /// <summary>
        /// The single string is passed unchanged to the control's CreateNew.
        /// </summary>
        public virtual void CreateNew(string progIdOrTemplate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateNew", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CreateNew(progIdOrTemplate);
        }
        
        /// <summary>
        /// Short overload that supplies only the document. The other four parameters of the
        /// interface method are sent as omitted optional arguments.
        /// </summary>
        public virtual void Open(object document)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Five slots, matching the five parameters of the full Open overload. Missing.Value in
            // a slot makes COM interop pass that argument as "not supplied", so the control
            // applies its own default.
            object[] _args = new object[] {
                    document,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            // The interface method is found by name through reflection and invoked on ocx with the
            // argument array.
            System.Type targetType = typeof(DSOFramer._FramerControl);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("Open");
            // Because the call goes through MethodInfo.Invoke, an exception thrown by the control
            // arrives wrapped in a TargetInvocationException. The full overload below throws it
            // unwrapped.
            methodInfo.Invoke(this.ocx, _args);
        }
        
        /// <summary>
        /// Every argument is typed object so callers can pass Missing.Value themselves for any
        /// subset of the optional parameters.
        /// </summary>
        public virtual void Open(object document, object readOnly, object progId, object webUsername, object webPassword)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Open(document, readOnly, progId, webUsername, webPassword);
        }
        
        /// <summary>
        /// Saves with all four optional arguments omitted. The same reflection pattern is used as
        /// in the short Open: four Missing.Value slots match the four-argument overload.
        /// </summary>
        public virtual void Save()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] _args = new object[] {
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            System.Type targetType = typeof(DSOFramer._FramerControl);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("Save");
            // As with Open, errors from this reflective call come wrapped in
            // TargetInvocationException.
            methodInfo.Invoke(this.ocx, _args);
        }
        
        public virtual void Save(object saveAsDocument, object overwriteExisting, object webUsername, object webPassword)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save(saveAsDocument, overwriteExisting, webUsername, webPassword);
        }
        
        /// <summary>
        /// One Missing.Value slot stands for the single optional promptToSelectPrinter argument of
        /// the overload below.
        /// </summary>
        public virtual void _PrintOutOld()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("_PrintOutOld", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] _args = new object[] {
                    System.Reflection.Missing.Value};
            System.Type targetType = typeof(DSOFramer._FramerControl);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("_PrintOutOld");
            methodInfo.Invoke(this.ocx, _args);
        }
        
        public virtual void _PrintOutOld(object promptToSelectPrinter)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("_PrintOutOld", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx._PrintOutOld(promptToSelectPrinter);
        }
        
        /// <summary>
        /// Forwards directly. Any BeforeDocumentClosed or OnDocumentClosed notifications come back
        /// through the event sink, not through this call's result.
        /// </summary>
        public virtual void Close()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Close();
        }
        
        public virtual void ShowDialog(DSOFramer.dsoShowDialogType dlgType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDialog(dlgType);
        }
        
        /// <summary>
        /// The control exposes EnableFileCommand as an indexed property, so the wrapper offers it
        /// as a setter/getter method pair keyed by dsoFileCommandType.
        /// </summary>
        public virtual void set_EnableFileCommand(DSOFramer.dsoFileCommandType item, bool pbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_EnableFileCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_EnableFileCommand(item, pbool);
        }
        
        /// <summary>
        /// Reads the current enable flag for one command type; the setter above writes it.
        /// </summary>
        public virtual bool get_EnableFileCommand(DSOFramer.dsoFileCommandType item)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_EnableFileCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.get_EnableFileCommand(item);
            return returnValue;
        }
        
        /// <summary>
        /// Short overload that sends only the command id. The options and the two ref parameters
        /// are passed as Missing.Value.
        /// </summary>
        public virtual void ExecOleCommand(int oLECMDID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExecOleCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The ref slots in this array may be written back by the reflective call, but the
            // array is discarded, so any output the command produces is lost. Use the
            // four-argument overload to receive it.
            object[] _args = new object[] {
                    oLECMDID,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            System.Type targetType = typeof(DSOFramer._FramerControl);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("ExecOleCommand");
            methodInfo.Invoke(this.ocx, _args);
        }
        
        /// <summary>
        /// The two ref parameters pass values in and may carry results back to the caller after the
        /// control runs the command.
        /// </summary>
        public virtual void ExecOleCommand(int oLECMDID, object options, ref object vInParam, ref object vInOutParam)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExecOleCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExecOleCommand(oLECMDID, options, ref vInParam, ref vInOutParam);
        }

        /// <summary>
        /// Six Missing.Value slots cover all six optional arguments of the full PrintOut overload,
        /// leaving every printing choice to the control's defaults.
        /// </summary>
        public virtual void PrintOut()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] _args = new object[] {
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value};
            System.Type targetType = typeof(DSOFramer._FramerControl);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("PrintOut");
            methodInfo.Invoke(this.ocx, _args);
        }
        
        /// <summary>
        /// Each argument is an object, so a caller can set some options and pass Missing.Value for
        /// the rest.
        /// </summary>
        public virtual void PrintOut(object promptUser, object printerName, object copies, object fromPage, object toPage, object outputFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintOut(promptUser, printerName, copies, fromPage, toPage, outputFile);
        }
        
        public virtual void PrintPreview()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintPreview();
        }
        
        /// <summary>
        /// Ends print preview on request; the control separately reports preview exit through the
        /// OnPrintPreviewExit event.
        /// </summary>
        public virtual void PrintPreviewExit()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintPreviewExit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintPreviewExit();
        }

        /// <summary>
        /// Returns the control's bool result as given; callers should check it, because the wrapper
        /// itself never treats false as an error.
        /// </summary>
        public virtual bool HttpInit()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpInit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.HttpInit();
            return returnValue;
        }
        
        public virtual bool HttpAddPostString(string strName, string strValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.HttpAddPostString(strName, strValue);
            return returnValue;
        }
        
        public virtual string HttpPost(string bstr)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpPost", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.HttpPost(bstr);
            return returnValue;
        }
        
        public virtual bool SetTrackRevisions(int vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetTrackRevisions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SetTrackRevisions(vbool);
            return returnValue;
        }
        
        public virtual bool SetCurrUserName(string strCurrUserName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetCurrUserName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SetCurrUserName(strCurrUserName);
            return returnValue;
        }
        
        public virtual bool HttpAddPostCurrFile(string strFileID, string strFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostCurrFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.HttpAddPostCurrFile(strFileID, strFileName);
            return returnValue;
        }
        
        public virtual bool SetCurrTime(string strValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetCurrTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SetCurrTime(strValue);
            return returnValue;
        }
        
        /// <summary>
        /// The third string is forwarded unchanged; the wrapper does not interpret or validate it.
        /// </summary>
        public virtual bool SetFieldValue(string strFieldName, string strValue, string strCmdOrSheetName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SetFieldValue(strFieldName, strValue, strCmdOrSheetName);
            return returnValue;
        }
        
        public virtual string GetFieldValue(string strFieldName, string strCmdOrSheetName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFieldValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetFieldValue(strFieldName, strCmdOrSheetName);
            return returnValue;
        }
        
        public virtual bool SetMenuDisplay(int lMenuFlag)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetMenuDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SetMenuDisplay(lMenuFlag);
            return returnValue;
        }
        
        /// <summary>
        /// The two integers and the string are forwarded unchanged; the wrapper does no validation
        /// of its own.
        /// </summary>
        public virtual bool ProtectDoc(int lProOrUn, int lProType, string strProPWD)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ProtectDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.ProtectDoc(lProOrUn, lProType, strProPWD);
            return returnValue;
        }
        
        public virtual bool ShowRevisions(int nNewValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowRevisions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.ShowRevisions(nNewValue);
            return returnValue;
        }
        
        public virtual bool InSertFile(string strFieldPath, int lPos)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InSertFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.InSertFile(strFieldPath, lPos);
            return returnValue;
        }
        
        /// <summary>
        /// Both parameters are typed object and are passed through as variants, so strings, numbers
        /// or Missing.Value are all accepted by the wrapper.
        /// </summary>
        public virtual int LoadOriginalFile(object strFieldPath, object strFileType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadOriginalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.LoadOriginalFile(strFieldPath, strFileType);
            return returnValue;
        }
        
        /// <summary>
        /// dwFileFormat is an object passed through unchanged, and the int result is the control's
        /// own.
        /// </summary>
        public virtual int SaveAs(object strFileName, object dwFileFormat)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SaveAs(strFileName, dwFileFormat);
            return returnValue;
        }
        
        public virtual void DeleteLocalFile(string strFilePath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLocalFile(strFilePath);
        }
        
        public virtual string GetTempFilePath()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTempFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetTempFilePath();
            return returnValue;
        }
        
        public virtual int ShowView(int dwViewType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ShowView(dwViewType);
            return returnValue;
        }

        /// <summary>
        /// The port and credentials are handed straight to the control. The int it returns is
        /// passed back as-is, without mapping it to success or failure.
        /// </summary>
        public virtual int FtpConnect(string strURL, int lPort, string strUser, string strPwd)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FtpConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FtpConnect(strURL, lPort, strUser, strPwd);
            return returnValue;
        }
        
        public virtual int FtpGetFile(string strRemoteFile, string strLocalFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FtpGetFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FtpGetFile(strRemoteFile, strLocalFile);
            return returnValue;
        }
        
        /// <summary>
        /// blOverWrite is an int, not a bool; it is forwarded as given to the control.
        /// </summary>
        public virtual int FtpPutFile(string strLocalFile, string strRemoteFile, int blOverWrite)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FtpPutFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FtpPutFile(strLocalFile, strRemoteFile, blOverWrite);
            return returnValue;
        }

        /// <summary>
        /// AxHost calls this when it is time to hook the control's events. It uses ocx, so it
        /// depends on AttachInterfaces having already assigned the interface.
        /// </summary>
        protected override void CreateSink()
        {
            // Create sink to listen for events.
            try
            {
                // The sink is created before the cookie so the ConnectionPointCookie constructor
                // can register it on the control's _DFramerCtlEvents connection point.
                this.eventMulticaster = new AxFramerControlEventMulticaster(this);
                // If the control cannot supply that connection point, the constructor throws and
                // the catch below discards the exception. The control still works, but no managed
                // events are ever raised.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DSOFramer._DFramerCtlEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when tearing the control down, to unhook the sink registered in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            // Disconnect sink.
            try
            {
                // If CreateSink failed, cookie is null. The resulting exception is swallowed by
                // the catch, so DetachSink never throws.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. It is the only place ocx is assigned.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Attach to control interfaces.
            try
            {
                // GetOcx returns the underlying COM object, and the cast fails if that object does
                // not implement _FramerControl. Any such failure is discarded, leaving ocx null so
                // the guarded members throw InvalidActiveXStateException.
                this.ocx = ((DSOFramer._FramerControl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Each RaiseOn… method is internal so the event sink can fire the public events. The null
        /// check skips the call when no handler is subscribed.
        /// </summary>
        internal void RaiseOnOnFileCommand(object sender, _DFramerCtlEvents_OnFileCommandEvent e)
        {
            if (OnFileCommand != null)
            {
                // Handlers run synchronously inside the COM callback. For cancellable events the
                // sink reads back e.cancel only after this call returns.
                OnFileCommand(sender, e);
            }
        }
        
        internal void RaiseOnOnDocumentOpened(object sender, _DFramerCtlEvents_OnDocumentOpenedEvent e)
        {
            if (OnDocumentOpened != null)
            {
                OnDocumentOpened(sender, e);
            }
        }
        
        internal void RaiseOnOnDocumentClosed(object sender, System.EventArgs e)
        {
            if (OnDocumentClosed != null)
            {
                OnDocumentClosed(sender, e);
            }
        }
        
        internal void RaiseOnOnActivationChange(object sender, _DFramerCtlEvents_OnActivationChangeEvent e)
        {
            if (OnActivationChange != null)
            {
                OnActivationChange(sender, e);
            }
        }
        
        internal void RaiseOnBeforeDocumentClosed(object sender, _DFramerCtlEvents_BeforeDocumentClosedEvent e)
        {
            if (BeforeDocumentClosed != null)
            {
                BeforeDocumentClosed(sender, e);
            }
        }
        
        internal void RaiseOnBeforeDocumentSaved(object sender, _DFramerCtlEvents_BeforeDocumentSavedEvent e)
        {
            if (BeforeDocumentSaved != null)
            {
                BeforeDocumentSaved(sender, e);
            }
        }
        
        internal void RaiseOnOnPrintPreviewExit(object sender, System.EventArgs e)
        {
            if (OnPrintPreviewExit != null)
            {
                OnPrintPreviewExit(sender, e);
            }
        }
        
        internal void RaiseOnNotifyCtrlReady(object sender, System.EventArgs e)
        {
            if (NotifyCtrlReady != null)
            {
                NotifyCtrlReady(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Delegate for OnFileCommand. Its argument class exposes the command type and a writable
    /// cancel flag.
    /// </summary>
    public delegate void _DFramerCtlEvents_OnFileCommandEventHandler(object sender, _DFramerCtlEvents_OnFileCommandEvent e);
    
    /// <summary>
    /// Mutable argument object for one OnFileCommand callback. Its cancel field is copied back to
    /// the control after the handlers run, so handlers can veto the command.
    /// </summary>
    public class _DFramerCtlEvents_OnFileCommandEvent
    {
        
        public DSOFramer.dsoFileCommandType item;
        
        /// <summary>
        /// Starts with the control's incoming cancel value. Handlers share one instance, so the
        /// value left by the last handler is what the control receives.
        /// </summary>
        public bool cancel;
        
        public _DFramerCtlEvents_OnFileCommandEvent(DSOFramer.dsoFileCommandType item, bool cancel)
        {
            this.item = item;
            this.cancel = cancel;
        }
    }
    
    public delegate void _DFramerCtlEvents_OnDocumentOpenedEventHandler(object sender, _DFramerCtlEvents_OnDocumentOpenedEvent e);
    
    /// <summary>
    /// Arguments for OnDocumentOpened. Changes to these fields are not sent back to the control;
    /// they only inform handlers.
    /// </summary>
    public class _DFramerCtlEvents_OnDocumentOpenedEvent
    {
        
        public string file;
        
        public object document;
        
        public _DFramerCtlEvents_OnDocumentOpenedEvent(string file, object document)
        {
            this.file = file;
            this.document = document;
        }
    }
    
    public delegate void _DFramerCtlEvents_OnActivationChangeEventHandler(object sender, _DFramerCtlEvents_OnActivationChangeEvent e);
    
    /// <summary>
    /// Carries the single flag from the control's activation-change callback. It is read-only in
    /// effect, because nothing is copied back.
    /// </summary>
    public class _DFramerCtlEvents_OnActivationChangeEvent
    {
        
        public bool fGoingActive;
        
        public _DFramerCtlEvents_OnActivationChangeEvent(bool fGoingActive)
        {
            this.fGoingActive = fGoingActive;
        }
    }
    
    public delegate void _DFramerCtlEvents_BeforeDocumentClosedEventHandler(object sender, _DFramerCtlEvents_BeforeDocumentClosedEvent e);
    
    /// <summary>
    /// Arguments for BeforeDocumentClosed. Only cancel travels back to the control; document is for
    /// inspection.
    /// </summary>
    public class _DFramerCtlEvents_BeforeDocumentClosedEvent
    {
        
        public object document;
        
        public bool cancel;
        
        public _DFramerCtlEvents_BeforeDocumentClosedEvent(object document, bool cancel)
        {
            this.document = document;
            this.cancel = cancel;
        }
    }
    
    public delegate void _DFramerCtlEvents_BeforeDocumentSavedEventHandler(object sender, _DFramerCtlEvents_BeforeDocumentSavedEvent e);
    
    /// <summary>
    /// Arguments for BeforeDocumentSaved, including the target location string. As with the close
    /// event, only cancel is copied back.
    /// </summary>
    public class _DFramerCtlEvents_BeforeDocumentSavedEvent
    {
        
        public object document;
        
        public string location;
        
        public bool cancel;
        
        public _DFramerCtlEvents_BeforeDocumentSavedEvent(object document, string location, bool cancel)
        {
            this.document = document;
            this.location = location;
            this.cancel = cancel;
        }
    }
    
    /// <summary>
    /// COM calls into this object through _DFramerCtlEvents. ClassInterfaceType.None means COM sees
    /// only that event interface, not an automatically produced class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFramerControlEventMulticaster : DSOFramer._DFramerCtlEvents
    {
        
        /// <summary>
        /// Back-reference to the owning control; events are raised on it and it is passed as
        /// sender, so handlers never see the sink itself.
        /// </summary>
        private AxFramerControl parent;
        
        public AxFramerControlEventMulticaster(AxFramerControl parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Converts the COM callback into the managed OnFileCommand event. The ref cancel lets
        /// handlers veto the file command.
        /// </summary>
        public virtual void OnFileCommand(DSOFramer.dsoFileCommandType item, ref bool cancel)
        {
            // The incoming cancel is copied into the argument object before raising. For example,
            // if the control passes false and a handler sets e.cancel = true, the next line hands
            // true back to the control.
            _DFramerCtlEvents_OnFileCommandEvent onfilecommandEvent = new _DFramerCtlEvents_OnFileCommandEvent(item, cancel);
            this.parent.RaiseOnOnFileCommand(this.parent, onfilecommandEvent);
            // Without this write-back, any cancellation by a handler would be ignored by the
            // control.
            cancel = onfilecommandEvent.cancel;
        }
        
        /// <summary>
        /// No ref parameters, so nothing flows back; the event only notifies handlers of the file
        /// and document object.
        /// </summary>
        public virtual void OnDocumentOpened(string file, object document)
        {
            _DFramerCtlEvents_OnDocumentOpenedEvent ondocumentopenedEvent = new _DFramerCtlEvents_OnDocumentOpenedEvent(file, document);
            this.parent.RaiseOnOnDocumentOpened(this.parent, ondocumentopenedEvent);
        }
        
        /// <summary>
        /// Parameterless callbacks such as this one are raised with EventArgs.Empty, since there is
        /// no data to pass.
        /// </summary>
        public virtual void OnDocumentClosed()
        {
            this.parent.RaiseOnOnDocumentClosed(this.parent, System.EventArgs.Empty);
        }
        
        public virtual void OnActivationChange(bool fGoingActive)
        {
            _DFramerCtlEvents_OnActivationChangeEvent onactivationchangeEvent = new _DFramerCtlEvents_OnActivationChangeEvent(fGoingActive);
            this.parent.RaiseOnOnActivationChange(this.parent, onactivationchangeEvent);
        }
        
        /// <summary>
        /// Same round-trip as OnFileCommand: cancel goes in, handlers may change it, and the final
        /// value is returned to the control through the ref parameter.
        /// </summary>
        public virtual void BeforeDocumentClosed(object document, ref bool cancel)
        {
            _DFramerCtlEvents_BeforeDocumentClosedEvent beforedocumentclosedEvent = new _DFramerCtlEvents_BeforeDocumentClosedEvent(document, cancel);
            this.parent.RaiseOnBeforeDocumentClosed(this.parent, beforedocumentclosedEvent);
            // If no handler is subscribed, the Raise method does nothing and the control receives
            // its own cancel value back unchanged.
            cancel = beforedocumentclosedEvent.cancel;
        }
        
        /// <summary>
        /// The document, location and cancel are wrapped together, and only cancel is written back
        /// after handlers run. Changing location in a handler does not redirect the save.
        /// </summary>
        public virtual void BeforeDocumentSaved(object document, string location, ref bool cancel)
        {
            _DFramerCtlEvents_BeforeDocumentSavedEvent beforedocumentsavedEvent = new _DFramerCtlEvents_BeforeDocumentSavedEvent(document, location, cancel);
            this.parent.RaiseOnBeforeDocumentSaved(this.parent, beforedocumentsavedEvent);
            cancel = beforedocumentsavedEvent.cancel;
        }
        
        public virtual void OnPrintPreviewExit()
        {
            this.parent.RaiseOnOnPrintPreviewExit(this.parent, System.EventArgs.Empty);
        }
        
        /// <summary>
        /// Forwards the control's ready notification as the NotifyCtrlReady event, with the parent
        /// control as sender.
        /// </summary>
        public virtual void NotifyCtrlReady()
        {
            this.parent.RaiseOnNotifyCtrlReady(this.parent, System.EventArgs.Empty);
        }
    }
}
