/*
 * Starts the message loop with a new ContactsForm, which runs until that form closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Resources;

namespace Startup
{
    static class AppStartup
    {
        [MTAThread]
        static void Main()
        {
            Application.Run(new ContactManager.ContactsForm());
        }
    }
}
