/*
 * Runs the Small Basic program's _Main by reflection on its own single-threaded apartment thread
 * and checks its window from the test thread. Each test calls Start first, which waits until the
 * first open form is visible; WaitFor polls a condition every 50 ms and fails after 30 seconds.
 * Work on the window from the test thread goes through Invoke. Dispose closes the window so that
 * Application.Run returns and the program thread can be joined.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class AquariumTests : IDisposable
{
    private Form window;
    private Thread program;

    private void Start()
    {
        var main = typeof(Microsoft.SmallBasic.Library.Primitive).Assembly.GetType("_SmallBasicProgram").GetMethod("_Main", BindingFlags.Static | BindingFlags.NonPublic);
        program = new Thread(() => main.Invoke(null, null));
        program.SetApartmentState(ApartmentState.STA);
        program.Start();
        // The window needs a created handle before Invoke can marshal calls to it.
        WaitFor(() => (window = Application.OpenForms.Cast<Form>().FirstOrDefault()) != null && window.IsHandleCreated && window.Visible);
    }

    private static void WaitFor(Func<bool> state)
    {
        for (var waited = 0; !state(); waited += 50)
        {
            Assert.True(waited < 30000, "timed out");
            Thread.Sleep(50);
        }
    }

    public void Dispose()
    {
        window?.Invoke((Action)window.Close);
        program.Join();
    }

    [Fact]
    public void SceneOpens()
    {
        Start();
        Assert.Equal("Aquarium by Mira", window.Text);
        Assert.Equal(new Size(600, 400), window.ClientSize);
        Assert.Equal(Color.FromArgb(0x1E, 0x90, 0xFF).ToArgb(), window.BackColor.ToArgb());
        var picture = new Bitmap(600, 400);
        window.Invoke((Action)(() => window.DrawToBitmap(picture, new Rectangle(0, 0, 600, 400))));
        var floor = new[] { "coral1", "coral2", "coral3", "coral4", "conch" };
        var left = new[] { 50, 150, 250, 400, 500 };
        for (var i = 0; i < floor.Length; i++)
        {
            var colour = new Bitmap(floor[i] + ".gif").GetPixel(0, 0);
            Assert.Equal(colour, picture.GetPixel(left[i] + 50, 304));
            Assert.Equal(colour, picture.GetPixel(left[i] + 50, 396));
        }
        // AddImage brings each new shape to the front, which moves it to index 0, so Controls[0]
        // is the last shape added.
        Assert.Equal(7, window.Controls.Count);
        Assert.Equal(new Rectangle(300, 200, 75, 40), window.Controls[0].Bounds);
        Assert.Equal(new Rectangle(100, 100, 100, 40), window.Controls[1].Bounds);
    }

    [Fact]
    public void SwimmersMove()
    {
        Start();
        Control starfish = window.Controls[6], goldfish1 = window.Controls[5];
        WaitFor(() => starfish.Top > 30 && starfish.Left > 0 && goldfish1.Left > -45 && goldfish1.Top < 150);
    }

    [Theory]
    [InlineData(1, 700, 100)]
    [InlineData(0, 50, -200)]
    public void ClickedSeahorseSwimsAway(int clicked, int x, int y)
    {
        Start();
        var seahorse = window.Controls[clicked];
        var other = window.Controls[1 - clicked].Bounds;
        var start = seahorse.Location;
        Func<Point, double> distance = point => Math.Sqrt(Math.Pow(point.X - x, 2) + Math.Pow(point.Y - y, 2));
        var onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
        // OnMouseDown is protected, so it is called by reflection on the UI thread to raise
        // MouseDown as a click would.
        window.Invoke((Action)(() => onMouseDown.Invoke(seahorse, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) })));
        // Passes once the seahorse is more than 30 pixels nearer (x, y) than where it started.
        WaitFor(() => distance(seahorse.Location) < distance(start) - 30);
        // Clicking one seahorse must leave the other where it was.
        Assert.Equal(other, window.Controls[1 - clicked].Bounds);
    }
}
