// Stand-in for Microsoft.Office.Interop.Outlook (no Outlook here): the Contacts folder is kept in OutlookKisiler.xml
// beside the program; Items is 1-based and read from the file, Add makes a ContactItem that Save stores and Delete removes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders { olFolderContacts = 10 }
    public enum OlItemType { olContactItem = 2 }

    public class Application
    {
        public NameSpace Session { get { return new NameSpace(); } }
        public NameSpace GetNamespace(string tur) { return Session; }
    }

    public class ApplicationClass : Application { }

    public class NameSpace
    {
        public MAPIFolder GetDefaultFolder(OlDefaultFolders klasor) { return new MAPIFolder(); }
    }

    public class MAPIFolder
    {
        public Items Items { get { return new Items(); } }
    }

    public class Items
    {
        static XmlSerializer xs = new XmlSerializer(typeof(List<ContactItem>));
        static string Dosya { get { return Path.Combine(System.Windows.Forms.Application.StartupPath, "OutlookKisiler.xml"); } }

        internal static List<ContactItem> Oku()
        {
            if (!File.Exists(Dosya)) return new List<ContactItem>();
            using (var s = File.OpenRead(Dosya)) return (List<ContactItem>)xs.Deserialize(s);
        }

        internal static void Yaz(List<ContactItem> liste)
        {
            using (var s = File.Create(Dosya)) xs.Serialize(s, liste);
        }

        public int Count { get { return Oku().Count; } }
        public object this[object index] { get { return Oku()[Convert.ToInt32(index) - 1]; } }
        /// <summary>
        /// The item type is ignored and a ContactItem is always returned, whereas Outlook makes the
        /// type asked for.
        /// </summary>
        public object Add(object tur) { return new ContactItem(); }
    }

    public class ContactItem
    {
        public string EntryID = Guid.NewGuid().ToString("N");
        public string FirstName, LastName, Email1Address, Profession, BusinessAddress, BusinessFaxNumber, BusinessTelephoneNumber,
            CompanyName, HomeAddress, HomeTelephoneNumber, IMAddress, MobileTelephoneNumber, NickName, WebPage;
        public DateTime Birthday = new DateTime(4501, 1, 1);

        public void AddPicture(string yol)
        {
            // This stub only checks that the file exists and attaches nothing, unlike Outlook,
            // which adds the image as the contact's picture.
            if (!File.Exists(yol)) throw new FileNotFoundException("Resim bulunamadı", yol);
        }

        public void Save()
        {
            var liste = Items.Oku();
            int i = liste.FindIndex(k => k.EntryID == EntryID);
            if (i < 0) liste.Add(this); else liste[i] = this;
            Items.Yaz(liste);
        }

        public void Delete()
        {
            var liste = Items.Oku();
            liste.RemoveAll(k => k.EntryID == EntryID);
            Items.Yaz(liste);
        }
    }
}
