// Stand-in for the Outlook COM interop (Microsoft.Office.Interop.Outlook; Outlook is a host program, not rebuilt):
// the interfaces MyFunction.EmailSend calls, so the code compiles. Nothing implements them: without Outlook the
// COM object cannot be created, and EmailSend fails as it does on a machine without Outlook.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlAttachmentType { olByValue = 1 }

    public interface Application
    {
        object CreateItem(OlItemType ItemType);
    }

    public interface MailItem
    {
        string Subject { get; set; }
        string To { get; set; }
        string CC { get; set; }
        string BCC { get; set; }
        Attachments Attachments { get; }
        void Display();
    }

    public interface Attachments
    {
        void Add(object Source, object Type, object Position, object DisplayName);
    }
}
