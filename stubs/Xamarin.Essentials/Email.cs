// Stand-in for Xamarin.Essentials.Email: the phone's mail app, writing the message and copies of its attachments into the outbox.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        public static Task ComposeAsync(string subject, string body, params string[] to) =>
            ComposeAsync(new EmailMessage { Subject = subject, Body = body, To = to.ToList() });

        public static Task ComposeAsync(EmailMessage message)
        {
            FileSystem.Deliver("mail app", folder =>
            {
                File.WriteAllText(Path.Combine(folder, "message.txt"),
                    $"To: {string.Join(", ", message.To)}\nSubject: {message.Subject}\nFormat: {message.BodyFormat}\n\n{message.Body}");
                foreach (var attachment in message.Attachments)
                    File.Copy(attachment.FullPath, Path.Combine(folder, Path.GetFileName(attachment.FullPath)), true);
            });
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Unlike the Essentials class, this one has no Cc or Bcc lists.
    /// </summary>
    public class EmailMessage
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public EmailBodyFormat BodyFormat { get; set; }

        public List<string> To { get; set; } = new List<string>();

        public List<EmailAttachment> Attachments { get; set; } = new List<EmailAttachment>();
    }

    public enum EmailBodyFormat
    {
        /// <summary>
        /// Essentials also offers Html; this stub has plain text only.
        /// </summary>
        PlainText
    }

    public class EmailAttachment : FileBase
    {
        public EmailAttachment(FileBase file) : base(file.FullPath)
        {
        }
    }
}
