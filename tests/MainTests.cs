using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PocketInstall.Properties;
using Xunit;

namespace PocketInstall.Tests
{
    public class MainTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static byte[] Bytes(Icon icon)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                icon.Save(stream);
                return stream.ToArray();
            }
        }

        [Fact]
        public void StartShowsLicenceOnStepOneOnly()
        {
            using (Main form = new Main())
            {
                form.Show();
                Assert.Equal(Resources.Terms, Find<RichTextBox>(form, "rtbAgree").Text);
                Icon icon = (Icon)new ComponentResourceManager(typeof(Main)).GetObject("$this.Icon");
                Assert.Equal(Bytes(icon), Bytes(form.Icon));
                Assert.Equal(new[] { "tbStep1" }, Find<TabControl>(form, "tbSteps").TabPages.Cast<TabPage>().Select(p => p.Name));
            }
        }
    }
}
