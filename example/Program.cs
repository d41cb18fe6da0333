namespace Example
{
    using System;
    using System.Reflection;
    using AxDSOFramer;

    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("usage: example <document> <old word> <new word> <save as>");
                return 1;
            }
            AxFramerControl framer = new AxFramerControl();
            // On Windows, AxHost attaches the registered DSOFramer control here when the control's window is made;
            // Mono's AxHost cannot create an ActiveX control, so the stand-in control is attached by hand.
            typeof(AxFramerControl).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(framer, new DSOFramer.FramerControl());

            framer.Open(args[0]);
            framer.Caption = "Editing " + args[0];
            Console.WriteLine("caption: " + framer.Caption);
            Console.WriteLine("document: " + framer.DocumentFullName);
            Console.WriteLine("replaced: " + framer.ReplaceText(args[1], args[2], 0));
            framer.SaveAs(args[3], 0);
            Console.WriteLine("saved as: " + framer.DocumentFullName);
            framer.Close();
            return 0;
        }
    }
}
