// Stand-in for Chilkat's Email: one message read over POP3, its MIME work handed on to MimeKit.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using MimeKit;

namespace Chilkat
{
    public class Email
    {
        private readonly List<string> names = new List<string>();
        private readonly List<byte[]> contents = new List<byte[]>();

        /// <summary>
        /// This constructor is internal here, so only MailMan builds one, whereas Chilkat's Email
        /// has a public parameterless constructor.
        /// </summary>
        internal Email(MimeMessage message, string uid)
        {
            Uid = uid;
            Subject = message.Subject ?? "";
            Body = message.TextBody ?? "";
            foreach (MimeEntity entity in message.Attachments)
            {
                MimePart part = entity as MimePart;
                if (part == null)
                {
                    continue;
                }
                using (MemoryStream stream = new MemoryStream())
                {
                    part.Content.DecodeTo(stream);
                    names.Add(part.FileName ?? "attachment");
                    contents.Add(stream.ToArray());
                }
            }
        }

        internal string Uid { get; private set; }

        public string Subject { get; private set; }

        public string Body { get; private set; }

        /// <summary>False: an existing file is never overwritten, the attachment gets a free name instead.</summary>
        public bool OverwriteExisting { get; set; }

        public int NumAttachments
        {
            get { return names.Count; }
        }

        public string GetAttachmentFilename(int index)
        {
            return names[index];
        }

        public void SetAttachmentFilename(int index, string name)
        {
            names[index] = name;
        }

        public bool SaveAttachedFile(int index, string folder)
        {
            try
            {
                string path = Path.Combine(folder, names[index]);
                string stem = Path.GetFileNameWithoutExtension(names[index]);
                string extension = Path.GetExtension(names[index]);
                // Chilkat's Email starts with OverwriteExisting true; here it starts false, so a
                // taken name becomes stem_1.ext, stem_2.ext and so on until a free one is found.
                for (int n = 1; !OverwriteExisting && File.Exists(path); n++)
                {
                    names[index] = stem + "_" + n + extension;
                    path = Path.Combine(folder, names[index]);
                }
                File.WriteAllBytes(path, contents[index]);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>Replaces each .zip attachment by the files in it.</summary>
        public void UnzipAttachments()
        {
            for (int i = names.Count - 1; i >= 0; i--)
            {
                if (!names[i].EndsWith(".zip", System.StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                List<string> entryNames = new List<string>();
                List<byte[]> entryContents = new List<byte[]>();
                using (ZipArchive archive = new ZipArchive(new MemoryStream(contents[i])))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (entry.Name == "")
                        {
                            continue;
                        }
                        using (Stream source = entry.Open())
                        using (MemoryStream target = new MemoryStream())
                        {
                            source.CopyTo(target);
                            entryNames.Add(entry.FullName);
                            entryContents.Add(target.ToArray());
                        }
                    }
                }
                names.RemoveAt(i);
                contents.RemoveAt(i);
                names.InsertRange(i, entryNames);
                contents.InsertRange(i, entryContents);
            }
        }
    }
}
