using Xunit;

namespace WinFormsApp1.Tests
{
    /// <summary>
    /// The start: the main window with its picture, the five states and the chosen state's functions.
    /// </summary>
    public class Form1Tests
    {
        [Fact]
        public void MainWindowOpensWithPictureStatesAndFunctions()
        {
            using Form1 form = new Form1();
            ComboBox[] lists = form.Controls.OfType<ComboBox>().ToArray();
            Assert.NotNull(form.Controls.OfType<PictureBox>().Single().Image);
            Assert.Equal(5, lists[0].Items.Count);
            lists[0].SelectedItem = "SuperHeated Vapor";
            Assert.Equal(new object[] {"OUTPUT=f(Sat.p, T)", "OUTPUT=f(Sat.p, s)", "OUTPUT=f(T, s)"}, lists[1].Items.Cast<object>());
            Assert.Equal(0, lists[1].SelectedIndex);
        }
    }
}
