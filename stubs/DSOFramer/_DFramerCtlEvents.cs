// Stand-in for the event interface _DFramerCtlEvents of the DSOFramer control's type library, which on Windows
// comes from the real Interop.DSOFramer assembly: one method for each event that AxFramerControl raises.
namespace DSOFramer
{
    public interface _DFramerCtlEvents
    {
        void OnFileCommand(dsoFileCommandType item, ref bool cancel);

        void OnDocumentOpened(string file, object document);

        void OnDocumentClosed();

        void OnActivationChange(bool fGoingActive);

        void BeforeDocumentClosed(object document, ref bool cancel);

        void BeforeDocumentSaved(object document, string location, ref bool cancel);

        void OnPrintPreviewExit();

        void NotifyCtrlReady();
    }
}
