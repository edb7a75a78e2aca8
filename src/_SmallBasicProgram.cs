/// <summary>
/// Builds a 600 by 400 aquarium scene once and then leaves it to run on its own. _Main sets up the
/// window, starts a background sound, paints five fixed images along the bottom and starts one-shot
/// movements for a starfish and four fish through Shapes. It creates two seahorse images through
/// FC.FCControls and registers them by name for mouse-down handling, so later clicks run
/// seahorse1_click or seahorse2_click. Those handlers read the handles that _Main stored in the
/// static fields.
/// </summary>
internal sealed class _SmallBasicProgram
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = "Aquarium by Mira";
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = "#1E90FF";
        // The size is set before any drawing so the coordinates below fit it: each bottom image at
        // y 300 with height 100 ends at the bottom edge of 400, and the conch at x 500 with width
        // 100 ends at the right edge of 600.
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = 600;
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = 400;
        // Play returns without waiting for the sound to finish, so setup goes on while it plays.
        Microsoft.SmallBasic.Library.Sound.Play(Microsoft.SmallBasic.Library.Program.Directory + "\\aquarium.mp3");
        coral1 =  Microsoft.SmallBasic.Library.Program.Directory + "\\coral1.gif";
        coral2 = Microsoft.SmallBasic.Library.Program.Directory + "\\coral2.gif";
        coral3 = Microsoft.SmallBasic.Library.Program.Directory + "\\coral3.gif";
        coral4 = Microsoft.SmallBasic.Library.Program.Directory + "\\coral4.gif";
        conch = Microsoft.SmallBasic.Library.Program.Directory + "\\conch.gif";
        // These images are painted onto the window background rather than added as shapes, so they
        // have no handle and cannot be moved or removed later.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(coral1, 50, 300, 100, 100);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(coral2, 150, 300, 100, 100);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(coral3, 250, 300, 100, 100);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(coral4, 400, 300, 100, 100);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(conch, 500, 300, 100, 100);
        starfish = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Program.Directory + "\\starfish.gif");
        Microsoft.SmallBasic.Library.Shapes.Move(starfish, 0, 0);
        // Animate moves a shape from where it is to the given point over the given number of
        // milliseconds. Here the starfish goes from (0,0) to (500,6000) over 100 seconds, far
        // below the 400-pixel window, so it slowly sinks out of view.
        Microsoft.SmallBasic.Library.Shapes.Animate(starfish, 500, 6000, 100000);
        goldfish1 = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Program.Directory + "\\goldfish1.gif");
        // Each fish starts at or past a window edge and heads past the opposite side within 10
        // seconds. For example, goldfish1 goes from x -75 to 700, beyond the width of 600. Each
        // Animate call runs once, so the fish do not come back.
        Microsoft.SmallBasic.Library.Shapes.Move(goldfish1, - 75, 150);
        Microsoft.SmallBasic.Library.Shapes.Animate(goldfish1, 700, - 200, 10000);
        goldfish2 = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Program.Directory + "\\goldfish2.gif");
        Microsoft.SmallBasic.Library.Shapes.Move(goldfish2, 650, 200);
        Microsoft.SmallBasic.Library.Shapes.Animate(goldfish2, - 200, 200, 10000);
        grayfish1 = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Program.Directory + "\\grayfish1.gif");
        Microsoft.SmallBasic.Library.Shapes.Move(grayfish1, 150, - 100);
        Microsoft.SmallBasic.Library.Shapes.Animate(grayfish1, 150, 700, 10000);
        grayfish2 = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Program.Directory + "\\grayfish2.gif");
        Microsoft.SmallBasic.Library.Shapes.Move(grayfish2, 350, 500);
        Microsoft.SmallBasic.Library.Shapes.Animate(grayfish2, - 150, - 100, 10000);
        seahorse1 = FC.FCControls.AddImage(Microsoft.SmallBasic.Library.Program.Directory + "\\seahorse1.gif");
        FC.FCControls.SetWidth(seahorse1, 100);
        FC.FCControls.Move(seahorse1, 100, 100);
        seahorse2 = FC.FCControls.AddImage(Microsoft.SmallBasic.Library.Program.Directory + "\\seahorse2.gif");
        FC.FCControls.Move(seahorse2, 300, 200);
        FC.FCControls.SetWidth(seahorse2, 75);
        // These strings must match the names of the handler methods below, so renaming either side
        // breaks the link.
        FC.FCControls.RegisterMouseDownEvent(seahorse1, "seahorse1_click");
        FC.FCControls.RegisterMouseDownEvent(seahorse2, "seahorse2_click");
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    internal static void seahorse1_click()
    {
        // Passes the seahorse1 handle that _Main stored with the point (700,100), which is beyond
        // the right edge of 600, and 10000 as the duration argument. This depends on _Main having
        // set seahorse1 first.
        FC.FCControls.MoveAsAnimation(seahorse1, 700, 100, 10000);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    internal static void seahorse2_click()
    {
        // Uses the same call for seahorse2 with the point (50,-200), which is above the top edge
        // of the window.
        FC.FCControls.MoveAsAnimation(seahorse2, 50, - 200, 10000);
    }
    /// <summary>
    /// Each field holds a file path or a shape handle set in _Main. The fields are static so that
    /// the click handlers can still reach the seahorse handles after _Main has returned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive coral1;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive coral2;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive coral3;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive coral4;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive conch;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive starfish;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive goldfish1;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive goldfish2;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive grayfish1;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive grayfish2;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive seahorse1;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("smallbasic", "2.0")]
    private static Microsoft.SmallBasic.Library.Primitive seahorse2;
}
