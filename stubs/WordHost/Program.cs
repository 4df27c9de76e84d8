// Starts the Word stand-in: `WordHost.exe [file.docx]` opens the file (a blank unsaved document
// when none is given) and loads the add-in into the window, as Word and VSTO would.
using System;
using System.Windows.Forms;

namespace WordHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Office calls the add-in without a WinForms SynchronizationContext; the add-in waits
            // on .Result of async calls, which would deadlock under one.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Word goes on when a handler of the add-in's pane or dialogs throws.
            System.Windows.Forms.Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
            var app = new WordApplication();
            if (args.Length > 0)
            {
                object file = args[0];
                app.Documents.Open(file);
            }
            else
            {
                app.NewDocument();
            }
            System.Windows.Forms.Application.Run(new HostWindow(app));
        }
    }
}
