// Stand-in for the maker's licensing library, which can't be had here. It stands in for a licence
// server and always refuses: it knows no licences, and nothing changes that.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Meldato
{
    public class LicenseItem
    {
        /// <summary>
        /// 0 means no licence for the code.
        /// </summary>
        public int ID;
        public string Edrpou = "";
        public bool Valid;
    }

    public class LicenseItems : Dictionary<string, LicenseItem>
    {
    }

    public class Licensing
    {
        public string ECSoftType { get; set; }
        public bool HideInvalid { get; set; }

        public LicenseItems GetAvailableLicences()
        {
            return new LicenseItems();
        }
        public LicenseItem GetAvailableLicense(string edrpou)
        {
            LicenseItem i = new LicenseItem();
            i.Edrpou = edrpou;
            return i;
        }
        public void ShowLicenseManager()
        {
            MessageBox.Show("Ліцензію додати неможливо: модуль ліцензування недоступний.", "Ліцензії", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
