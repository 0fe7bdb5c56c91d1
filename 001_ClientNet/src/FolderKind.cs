/*
 * Declares a two-value enum naming the inbox and outbox folders.
 */
using System.Net.Mime;
using System.Windows.Forms;
using ClientNet.Configuration;
using ClientNet.Interfaces;
using ClientNet.Logging;

namespace ClientNet
{
    internal enum FolderKind
    {
        Inbox, Outbox
    }
}
