// Stand-in for the enums of the DSOFramer control's type library, which on Windows come from the real
// Interop.DSOFramer assembly: only the members that the tests and the example use.
namespace DSOFramer
{
    public enum dsoBorderStyle
    {
        dsoBorderFlat = 1,
    }

    public enum dsoFileCommandType
    {
        dsoFileSave = 3,
        dsoFilePrint = 5,
    }

    public enum dsoShowDialogType
    {
        dsoDialogOpen = 1,
    }
}
