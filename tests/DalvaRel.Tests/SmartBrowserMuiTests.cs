using System.Windows.Forms;
using DalvaRel.SmartBrowser.Mui;
using Xunit;

namespace DalvaRel.Tests;

public class SmartBrowserMuiTests
{
    private class TestPanel : Panel
    {
    }

    [Fact]
    public void GetStringLooksUpOwnTextsOrCallerTexts()
    {
        // The mlCode form reads the part's own resources, which hold no such code.
        Assert.Equal("Standard", SmartBrowserMui.GetString("labelGreeting", "Standard"));
        // The arguments form reads the calling assembly's resources, else formats the name.
        Assert.Equal("Hej Anna", SmartBrowserMui.GetString("labelGreeting", new object[] { "Anna" }));
        Assert.Equal("Total 3", SmartBrowserMui.GetString("Total {0}", new object[] { 3 }));
    }

    [Fact]
    public void SetControlsTextTranslatesTheWholeTreeByName()
    {
        var title = new Label { Name = "labelTitle", Text = "Title" };
        var unknown = new Button { Name = "buttonUnknown", Text = "Keep" };
        var group = new GroupBox { Name = "groupUnknown", Text = "Group" };
        group.Controls.Add(title);
        var panel = new TestPanel { Name = "panelMain", Text = "Main" };
        panel.Controls.Add(group);
        panel.Controls.Add(unknown);

        SmartBrowserMui.SetControlsText(panel);

        Assert.Equal("Huvudpanel", panel.Text);
        Assert.Equal("Group", group.Text);
        Assert.Equal("Rubrik", title.Text);
        Assert.Equal("Keep", unknown.Text);
    }
}
