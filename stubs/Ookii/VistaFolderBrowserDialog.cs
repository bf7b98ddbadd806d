// Replaces Ookii.Dialogs.WinForms' VistaFolderBrowserDialog (not served by any package registry)
// with only the members the program calls; it hands on to Windows Forms' FolderBrowserDialog.
using System;
using System.Windows.Forms;

namespace Ookii.Dialogs.WinForms
{
    public class VistaFolderBrowserDialog : IDisposable
    {
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

        public string SelectedPath => dialog.SelectedPath;

        public DialogResult ShowDialog() => dialog.ShowDialog();

        public void Dispose() => dialog.Dispose();
    }
}
