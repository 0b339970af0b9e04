/*
 * Writes a MailMessage to a file as a .eml copy, but only when ConfigHolder.SaveEmailCopy is on.
 * On .NET it drives the framework's internal MailWriter and MailMessage.Send through reflection.
 * Where that type is absent, it has an SmtpClient deliver into a temporary pickup folder and
 * copies the file out.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Reflection;

namespace JaltaVex.Common
{
    public static class MailMessageExt
    {
        public static void Save(this MailMessage Message, string FileName)
        {
            // With the setting off nothing is written and no file is created.
            if (!ConfigHolder.SaveEmailCopy)
            {
                return;
            }

            // MailWriter is internal to System.dll, so it is found by name through reflection.
            Type MailWriterType = typeof(SmtpClient).Assembly.GetType("System.Net.Mail.MailWriter");
            if (MailWriterType == null)
            {
                // Mono's System.dll has no MailWriter; its SmtpClient writes the same .eml into a
                // pickup folder, from where the file is moved.
                var PickupFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(PickupFolder);
                using (var Client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = PickupFolder })
                {
                    Client.Send(Message);
                }
                // The pickup folder was created empty just above, so the file Send wrote is at
                // index 0. Passing true overwrites any existing FileName.
                File.Copy(Directory.GetFiles(PickupFolder)[0], FileName, true);
                Directory.Delete(PickupFolder, true);
                return;
            }

            // FileMode.Create truncates an existing file, so an earlier copy at the same path is
            // replaced.
            using (var FileStream = new FileStream(FileName, FileMode.Create))
            {
                // The non-public constructor takes the Stream, so the writer's output goes
                // straight into the file.
                var MailWriter = MailWriterType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new[] { typeof(Stream) }, null).Invoke(new object[] { FileStream });

                var SendMethod = typeof(MailMessage).GetMethod("Send", BindingFlags.Instance | BindingFlags.NonPublic);

                // The internal Send takes two arguments on .NET 4.0 and three on later versions.
                // The choice rests on the configured ConfigHolder.DotNetVer string, not on runtime
                // detection.
                if (ConfigHolder.DotNetVer == "4.0")
                {
                    SendMethod.Invoke(Message, BindingFlags.Instance | BindingFlags.NonPublic,
                            null, new[] { MailWriter, true }, null);
                }
                else
                {
                    SendMethod.Invoke(Message, BindingFlags.Instance | BindingFlags.NonPublic,
                            null, new[] { MailWriter, true, true }, null);
                }

                // Close runs inside the using block, so the writer finishes its output before the
                // FileStream is disposed.
                MailWriter.GetType().GetMethod("Close", BindingFlags.Instance | BindingFlags.NonPublic).
                    Invoke(MailWriter, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { }, null);
            }
        }
    }
}
