/*
 * Declares two COM-visible interfaces, each with a fixed Guid and explicit DispIds so late-bound
 * callers bind to stable identifiers. One describes a message: text fields, dates and flags, plus
 * index-based attachment and named-parameter access. The other describes a session that logs on
 * and off, lists inbox items by index, and creates, reads, sends and deletes messages through the
 * message interface.
 */
using System;
using System.Runtime.InteropServices;

namespace ClientNet.Interfaces
{
    /// <summary>
    /// COM clients identify this interface by this Guid, so changing it breaks existing bindings.
    /// </summary>
    [Guid("8EF7E9F9-38EB-4946-9720-DAA96AD2BB7C")]
    public interface IBrirariaInteropMessage
    {
        [DispId(1)]
        string Subject { get; set; }

        [DispId(2)]
        string Body { get; set; }

        [DispId(3)]
        string RecipientName { get; set; }

        [DispId(4)]
        string RecipientAddress { get; set; }

        [DispId(5)]
        string SenderName { get; set; }

        [DispId(6)]
        string SenderAddress { get; set; }

        [DispId(7)]
        DateTime DateReceived { get; set; }

        [DispId(8)]
        bool Unread { get; set; }

        [DispId(9)]
        bool ReceiptRequested { get; set; }

        /// <summary>
        /// The count is read-only; attachments change only through AddAttachment and
        /// RemoveAttachment.
        /// </summary>
        [DispId(10)]
        int AttachmentsCount { get; }

        [DispId(11)]
        void AddAttachment(string path, string name);

        /// <summary>
        /// Indices are positions within AttachmentsCount, and the same indices are used by the two
        /// getters below.
        /// </summary>
        [DispId(12)]
        void RemoveAttachment(int index);

        [DispId(13)]
        string GetAttachmentPath(int index);

        [DispId(14)]
        string GetAttachmentName(int index);

        /// <summary>
        /// Parameter names are enumerated by index up to this count, then values are fetched by
        /// name through GetParm.
        /// </summary>
        [DispId(15)]
        int ParmsCount { get; }

        [DispId(16)]
        string GetParmName(int index);

        [DispId(17)]
        string GetParm(string parmName);

        [DispId(18)]
        void SetParm(string parmName, string parmValue);
    }

    [Guid("65525F7E-4012-4D00-B1D3-0B7AD833C253")]
    public interface IMEDOSession
    {
        [DispId(1)]
        int InboxCount { get; }

        [DispId(2)]
        bool Logon(string parmstring);

        [DispId(3)]
        bool Logoff();

        /// <summary>
        /// Turns an index within InboxCount into the message id that ReadMessage and DeleteMessage
        /// take.
        /// </summary>
        [DispId(4)]
        string InboxItemId(int index);

        [DispId(5)]
        IBrirariaInteropMessage ReadMessage(string id, bool onlyTitle);

        [DispId(6)]
        bool Send(IBrirariaInteropMessage msg);

        [DispId(7)]
        IBrirariaInteropMessage CreateMessage();

        [DispId(8)]
        bool GetMessages();        

        [DispId(9)]
        void DeleteMessage(string id);
    }
}
