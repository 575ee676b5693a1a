using System;
using System.Windows.Forms;
using Dissertation_EntityDialogueSystem_XMLForm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EntityForm.Tests
{
    public class FormJobTests : IDisposable
    {
        readonly Form1 form = new Form1();

        public FormJobTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Get<T>(string name) where T : Control => (T)form.Controls[name];

        [Fact]
        public void OpensWithItsBanner()
        {
            Assert.Equal("Entity Form", form.Text);
            Assert.NotNull(Get<PictureBox>("pictureBox1").Image);
        }
    }
}
