namespace AxDSOFramer.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using DSOFramer;
    using Xunit;

    public class AxFramerControlTests
    {
        [Fact]
        public void RefusesCallsBeforeAControlIsAttached()
        {
            AxFramerControl framer = new AxFramerControl();

            AxHost.InvalidActiveXStateException property = Assert.Throws<AxHost.InvalidActiveXStateException>(() => framer.Caption);
            AxHost.InvalidActiveXStateException method = Assert.Throws<AxHost.InvalidActiveXStateException>(() => framer.Save());

            Assert.Contains("Caption", property.ToString());
            Assert.Contains("Save", method.ToString());
        }

        // On Windows AxHost attaches the registered control when the window is made; Mono's AxHost cannot, so
        // the stand-in is set into the wrapper's ocx field by hand.
        private static AxFramerControl Attach(out FramerControl control)
        {
            AxFramerControl framer = new AxFramerControl();
            control = new FramerControl();
            typeof(AxFramerControl).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(framer, control);
            return framer;
        }

        private static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void Appearance()
        {
            FramerControl control;
            AxFramerControl framer = Attach(out control);

            framer.Caption = "Contract";
            framer.Titlebar = true;
            framer.Toolbars = true;
            framer.Menubar = true;
            framer.ModalState = true;
            framer.BorderStyle = dsoBorderStyle.dsoBorderFlat;
            framer.HostName = "Sales";

            Assert.Equal("Contract", framer.Caption);
            Assert.True(framer.Titlebar && framer.Toolbars && framer.Menubar && framer.ModalState);
            Assert.Equal(dsoBorderStyle.dsoBorderFlat, framer.BorderStyle);
            Assert.Equal("Sales", framer.HostName);
            Assert.True(framer.SetMenuDisplay(6));
            Assert.Equal(6, control.MenuFlags);
            Assert.Equal(0, framer.ShowView(2));
            Assert.Equal(2, control.View);
        }

        [Fact]
        public void Documents()
        {
            FramerControl control;
            AxFramerControl framer = Attach(out control);
            string path = TempFile("first draft");
            string copy = Path.GetTempFileName();

            framer.Open(path);
            Assert.Equal(path, framer.DocumentFullName);
            Assert.Equal("first draft", framer.ActiveDocument);
            Assert.False(framer.IsReadOnly);
            Assert.False(framer.IsDirty);
            Assert.Same(control, framer.GetApplication);
            framer.Activate();
            Assert.True(control.Activated);
            Assert.True(framer.ProtectDoc(1, 0, "secret"));
            Assert.True(framer.IsReadOnly);
            Assert.True(framer.ProtectDoc(0, 0, "secret"));
            Assert.False(framer.IsReadOnly);

            framer.Save(copy, true, null, null);
            Assert.Equal(copy, framer.DocumentFullName);
            File.Delete(copy);
            framer.Save();
            Assert.Equal("first draft", File.ReadAllText(copy));

            framer.CreateNew("Word.Document");
            Assert.Equal(string.Empty, framer.ActiveDocument);
            Assert.Null(framer.DocumentFullName);
            Assert.Equal(0, framer.SaveAs(copy, 0));
            Assert.Equal(string.Empty, File.ReadAllText(copy));

            Assert.Equal(0, framer.LoadOriginalFile(path, "doc"));
            Assert.Equal("first draft", framer.ActiveDocument);
            framer.Open(path, true, "Word.Document", null, null);
            Assert.True(framer.IsReadOnly);
            framer.Close();
            Assert.Null(framer.ActiveDocument);
            Assert.Null(framer.DocumentFullName);
        }

        [Fact]
        public void TextAndValues()
        {
            FramerControl control;
            AxFramerControl framer = Attach(out control);
            string page = Path.GetTempFileName();
            framer.Open(TempFile("a cat and a dog"));

            Assert.Equal(0, framer.ReplaceText("bird", "fish", 0));
            Assert.False(framer.IsDirty);
            Assert.Equal(2, framer.ReplaceText("a ", "the ", 0));
            Assert.True(framer.IsDirty);
            Assert.True(framer.InSertFile(TempFile("big "), 4));
            Assert.Equal("the big cat and the dog", framer.ActiveDocument);
            Assert.Equal(0, framer.SetPageAs(page, 1, 0));
            Assert.Equal("the big cat and the dog", File.ReadAllText(page));

            Assert.True(framer.SetFieldValue("total", "42", "Sheet1"));
            Assert.Equal("42", framer.GetFieldValue("total", "Sheet1"));
            Assert.Null(framer.GetFieldValue("total", "Sheet2"));
            Assert.Equal(0, framer.SetDocVariable("author", "ann", 0));
            Assert.Equal("ann", control.DocVariables["author"]);
            Assert.Equal(0, framer.SetValue("pw", "password"));
            Assert.Equal("pw", control.Values["password"]);
        }

        [Fact]
        public void Revisions()
        {
            FramerControl control;
            AxFramerControl framer = Attach(out control);
            framer.Open(TempFile("one two"));
            framer.SetCurrUserName("ann");
            framer.SetCurrTime("2026-12-11 09:00");

            framer.ReplaceText("one", "1", 0);
            Assert.Equal(0, framer.GetRevCount());
            Assert.True(framer.SetTrackRevisions(1));
            Assert.True(framer.ShowRevisions(1));
            Assert.True(control.ShowingRevisions);
            framer.ReplaceText("two", "2", 0);
            Assert.True(framer.SetCurrUserName("bob"));
            Assert.True(framer.SetCurrTime("2026-12-11 10:00"));
            framer.InSertFile(TempFile("!"), 3);

            Assert.Equal(2, framer.GetRevCount());
            Assert.Equal(new[] { "ann", "2026-12-11 09:00", "2" }, new[] { framer.GetRevInfo(1, 0), framer.GetRevInfo(1, 1), framer.GetRevInfo(1, 2) });
            Assert.Equal(new[] { "bob", "2026-12-11 10:00", "!" }, new[] { framer.GetRevInfo(2, 0), framer.GetRevInfo(2, 1), framer.GetRevInfo(2, 2) });
        }

        [Fact]
        public void PrintingAndCommands()
        {
            FramerControl control;
            AxFramerControl framer = Attach(out control);
            string output = Path.GetTempFileName();
            framer.Open(TempFile("print me"));

            framer.PrintOut(false, null, 1, 1, 1, output);
            Assert.Equal("print me", File.ReadAllText(output));
            framer.PrintOut();
            framer._PrintOutOld();
            framer._PrintOutOld(true);
            Assert.Equal(4, control.PrintCount);
            framer.PrintPreview();
            Assert.True(control.InPrintPreview);
            framer.PrintPreviewExit();
            Assert.False(control.InPrintPreview);

            framer.ExecOleCommand(6);
            Assert.Equal(6, control.LastOleCommand);
            object inParam = null, inOutParam = null;
            framer.ExecOleCommand(7, 0, ref inParam, ref inOutParam);
            Assert.Equal(7, control.LastOleCommand);
            framer.ShowDialog(dsoShowDialogType.dsoDialogOpen);
            Assert.Equal(dsoShowDialogType.dsoDialogOpen, control.LastDialog);
            Assert.True(framer.get_EnableFileCommand(dsoFileCommandType.dsoFilePrint));
            framer.set_EnableFileCommand(dsoFileCommandType.dsoFilePrint, false);
            Assert.False(framer.get_EnableFileCommand(dsoFileCommandType.dsoFilePrint));
        }

        [Fact]
        public async Task Http()
        {
            FramerControl control;
            AxFramerControl framer = Attach(out control);
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            Task echo = Task.Run(() =>
            {
                HttpListenerContext context = server.GetContext();
                byte[] body = Encoding.UTF8.GetBytes(new StreamReader(context.Request.InputStream).ReadToEnd());
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            framer.Open(TempFile("doc text"));

            Assert.True(framer.HttpInit());
            Assert.True(framer.HttpAddPostString("name", "ann"));
            Assert.Equal(0, framer.HttpAddPostFile("file", TempFile("file text")));
            Assert.True(framer.HttpAddPostCurrFile("current", "doc.txt"));
            string answer = framer.HttpPost(url);
            await echo;
            server.Stop();

            Assert.Equal("name=ann&file=file text&current=doc text", WebUtility.UrlDecode(answer));
            string source = TempFile("remote text");
            string local = Path.GetTempFileName();
            Assert.Equal(local, framer.DownloadFile(source, local));
            Assert.Equal("remote text", File.ReadAllText(local));
        }

        [Fact]
        public void Ftp()
        {
            FramerControl control;
            AxFramerControl framer = Attach(out control);
            string local = TempFile("ftp text");
            string remote = Guid.NewGuid() + ".txt";
            string back = Path.GetTempFileName();

            Assert.NotEqual(0, framer.FtpPutFile(local, remote, 1));
            Assert.Equal(0, framer.FtpConnect("ftp://dsoframer.test", 21, "ann", "pw"));
            Assert.Equal(0, framer.FtpPutFile(local, remote, 0));
            Assert.NotEqual(0, framer.FtpPutFile(local, remote, 0));
            Assert.Equal(0, framer.FtpGetFile(remote, back));
            Assert.Equal("ftp text", File.ReadAllText(back));
            Assert.Equal(0, framer.FtpDisConnect());
        }

        [Fact]
        public void LocalHelpers()
        {
            FramerControl control;
            AxFramerControl framer = Attach(out control);

            string temp = framer.GetTempFilePath();
            Assert.True(File.Exists(temp));
            framer.DeleteLocalFile(temp);
            Assert.False(File.Exists(temp));
            Assert.Equal(Environment.GetEnvironmentVariable("PATH"), framer.GetEnvironmentVariable("PATH"));
            Assert.Null(framer.GetOfficeVersion("Word.Application"));
        }

        [Fact]
        public void EventsReachTheControlsHandlersAndCancelComesBack()
        {
            AxFramerControl framer = new AxFramerControl();
            AxFramerControlEventMulticaster control = new AxFramerControlEventMulticaster(framer);
            List<object> senders = new List<object>();
            List<string> seen = new List<string>();
            framer.OnFileCommand += (sender, e) => { senders.Add(sender); seen.Add("command " + e.item); e.cancel = true; };
            framer.OnDocumentOpened += (sender, e) => { senders.Add(sender); seen.Add("opened " + e.file + " " + e.document); };
            framer.OnDocumentClosed += (sender, e) => { senders.Add(sender); seen.Add("closed"); };
            framer.OnActivationChange += (sender, e) => { senders.Add(sender); seen.Add("active " + e.fGoingActive); };
            framer.BeforeDocumentClosed += (sender, e) => { senders.Add(sender); seen.Add("closing " + e.document); e.cancel = true; };
            framer.BeforeDocumentSaved += (sender, e) => { senders.Add(sender); seen.Add("saving " + e.document + " " + e.location); e.cancel = true; };
            framer.OnPrintPreviewExit += (sender, e) => { senders.Add(sender); seen.Add("preview exit"); };
            framer.NotifyCtrlReady += (sender, e) => { senders.Add(sender); seen.Add("ready"); };

            bool commandCancel = false, closeCancel = false, saveCancel = false;
            control.NotifyCtrlReady();
            control.OnDocumentOpened("a.doc", "text");
            control.OnActivationChange(true);
            control.OnFileCommand(dsoFileCommandType.dsoFileSave, ref commandCancel);
            control.BeforeDocumentSaved("text", "b.doc", ref saveCancel);
            control.OnPrintPreviewExit();
            control.BeforeDocumentClosed("text", ref closeCancel);
            control.OnDocumentClosed();

            Assert.Equal(new[] { "ready", "opened a.doc text", "active True", "command dsoFileSave", "saving text b.doc", "preview exit", "closing text", "closed" }, seen);
            Assert.All(senders, sender => Assert.Same(framer, sender));
            Assert.True(commandCancel);
            Assert.True(saveCancel);
            Assert.True(closeCancel);
        }
    }
}
