using RalroFen.WinForms;
using Xunit;

namespace RalroFen.Tests
{
    public class AppSettingsTests
    {
        [Fact]
        public void SettingsWindowOpens()
        {
            AppSettings settings = new AppSettings();
            settings.Show();
            Assert.True(settings.Visible);
            Assert.Equal("Ρυθμίσεις", settings.Text);
            settings.Close();
        }
    }
}
