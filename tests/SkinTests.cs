/*
 * Tests the forms' window chrome on the shared UI thread from Ui: shaped regions, fading opacity,
 * hit testing, dragging, texts rebound from the language file, and right-click reports to a skin
 * editor window. Here no window manager sends those messages, so the helpers call the protected
 * WndProc, the On* mouse handlers and OnClick by reflection, and the forms' own code runs
 * directly. Several tests first set ParamLists statics such as IsFlash or swfInfo, because the
 * forms read them when built. The child-window test uses SwfFile to write a small movie that the
 * main window loads through CreatNewFlash.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Utility;
using Xunit;

/// <summary>Window chrome, skin and language, right click to the skin editor.</summary>
public class SkinTests
{
    /// <summary>Delivers a message to the control's WndProc (here the system does not send WM_NCHITTEST, WM_SIZE or 1544) and returns its result.</summary>
    static IntPtr Send(Control c, int msg, int wParam, int lParam)
    {
        // Message is a struct, so the array holds a boxed copy; reflection writes the by-ref
        // result back into args[0], which is why Result is read from the array and not from a
        // local.
        object[] args = { Message.Create(c.Handle, msg, (IntPtr)wParam, (IntPtr)lParam) };
        c.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Message).MakeByRefType() }, null).Invoke(c, args);
        return ((Message)args[0]).Result;
    }

    /// <summary>WM_NCHITTEST for the client point (x, y): the screen point packed as the system packs it.</summary>
    static int HitTest(Form f, int x, int y)
    {
        // WM_NCHITTEST (132) carries screen coordinates, X in the low 16 bits and Y in the high 16
        // bits: screen point (300, 220) packs as (220 << 16) | 300 = 14418220. The mask keeps a
        // negative X out of the high bits.
        Point p = f.PointToScreen(new Point(x, y));
        return (int)Send(f, 132, 0, (p.Y << 16) | (p.X & 0xFFFF));
    }

    /// <summary>
    /// Calls the protected On&lt;what&gt; handler, such as OnMouseDown, with a one-click
    /// MouseEventArgs at client point (x, y), so subscribed handlers run as if the mouse had been
    /// used.
    /// </summary>
    static void Mouse(Control c, string what, MouseButtons button, int x, int y)
    {
        c.GetType().GetMethod("On" + what, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null)
            .Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
    }

    static void Click(Control button)
    {
        button.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
    }

    /// <summary>
    /// Searches nested controls too and takes the first match; a name with no match throws on the
    /// [0] index.
    /// </summary>
    static Control Find(Form f, string name)
    {
        return f.Controls.Find(name, true)[0];
    }

    [Fact]
    public void MainWindowIsShapedWhenShownFadesInAndDragsFromItsBody()
    {
        SWFConverter main = Ui.Invoke(() => new SWFConverter());
        Assert.Equal(0, Ui.Invoke(() => main.Opacity));
        Ui.Invoke(() => main.Show());
        // The region is polled for after Show rather than read at once.
        Ui.WaitFor(() => main.Region != null);
        Ui.Invoke(() =>
        {
            // Both corner points fall outside the shaped region while the centre is inside it.
            Assert.False(main.Region.IsVisible(0, 0));
            Assert.False(main.Region.IsVisible(main.Width - 2, main.Height - 2));
            Assert.True(main.Region.IsVisible(main.Width / 2, main.Height / 2));
            // WM_SIZE: minimized (1) goes transparent, restored (0) fades in through Scoll_timer.
            Send(main, 5, 1, 0);
            Assert.Equal(0, main.Opacity);
            Send(main, 5, 0, 0);
            // The centre and the point (3, 3) both report Caption, so the body drags this window
            // and there is no resize edge at that corner.
            Assert.Equal((int)Win32.HitTest.Caption, HitTest(main, main.Width / 2, main.Height / 2));
            Assert.Equal((int)Win32.HitTest.Caption, HitTest(main, 3, 3));
        });
        // The fade-in needs the UI thread free to run its timer, so the wait happens outside any
        // Invoke.
        Ui.WaitFor(() => main.Opacity == 1);
        Ui.Invoke(() => main.Dispose());
    }

    /// <summary>The form is not shown: with no window manager here a shown window reports Normal whatever was asked.</summary>
    [Fact]
    public void TheMinimizeButtonMinimizesTheWindow()
    {
        ParamLists.IsFlash = false;
        Ui.Invoke(() =>
        {
            var main = new SWFConverter();
            Ui.Call(main, "Min_Btn_Click", null, EventArgs.Empty);
            Assert.Equal(FormWindowState.Minimized, main.WindowState);
            main.Dispose();
        });
    }

    [Fact]
    public void ConverterMaximizesRestoresAndResizesFromItsEdges()
    {
        ParamLists.IsFlash = false;
        Ui.Invoke(() =>
        {
            var conv = new Converter();
            Control max = Find(conv, "Max_Btn");
            // The caption follows the state: "[]" while Normal and "[=]" while Maximized, and a
            // second click goes back.
            Assert.Equal("[]", max.Text);
            Ui.Call(conv, "Max_Btn_Click", null, EventArgs.Empty);
            Assert.Equal(FormWindowState.Maximized, conv.WindowState);
            Assert.Equal("[=]", max.Text);
            Ui.Call(conv, "Max_Btn_Click", null, EventArgs.Empty);
            Assert.Equal(FormWindowState.Normal, conv.WindowState);
            Assert.Equal("[]", max.Text);

            // The region follows the size.
            conv.Size = new Size(600, 440);
            // At 600 by 440 the corners (0, 0) and (599, 439) are cut away, while (595, 220) on
            // the right edge is still inside.
            Assert.False(conv.Region.IsVisible(0, 0));
            Assert.True(conv.Region.IsVisible(595, 220));
            Assert.False(conv.Region.IsVisible(599, 439));

            // Points within a few pixels of an edge give resize codes: x = 3 is Left, x = 596 of
            // 600 is Right, y = 2 is Top and (597, 437) is BottomRight, while an inner point gives
            // Caption.
            Assert.Equal((int)Win32.HitTest.Left, HitTest(conv, 3, 220));
            Assert.Equal((int)Win32.HitTest.Right, HitTest(conv, 596, 220));
            Assert.Equal((int)Win32.HitTest.Top, HitTest(conv, 300, 2));
            Assert.Equal((int)Win32.HitTest.BottomRight, HitTest(conv, 597, 437));
            Assert.Equal((int)Win32.HitTest.Caption, HitTest(conv, 300, 220));
            conv.Dispose();
        });
    }

    /// <summary>
    /// Grab, Crop and Option open from the main window faded in while it hides; their close
    /// buttons bring it back, opaque again (Scoll_timer).
    /// </summary>
    [Fact]
    public void ChildWindowsFadeInAndClosingThemBringsTheMainWindowBack()
    {
        // An uncompressed version 9 movie of 320 by 240 pixels at 12 frames per second with 6000
        // frames; Scoll_timer is started so the fade-in the test waits on runs.
        string file = SwfFile.Write(Path.Combine(Path.GetTempPath(), "obtarex-tests", "chrome.swf"), false, 9, 320, 240, 12, 0, 6000);
        SWFConverter main = Ui.Invoke(() => { var m = new SWFConverter(); m.Show(); m.CreatNewFlash(file); m.Scoll_timer.Start(); return m; });
        Ui.WaitFor(() => main.Opacity == 1);
        // Each call names the main window's handler that opens the child and the child's handler
        // that closes it.
        CloseBack<Grab>(main, "CrapFile_Btn_Click", "Cancel_Btn_Click");
        CloseBack<Crop>(main, "Crop_Btn_Click", "Exit_Btn_Click");
        CloseBack<Option>(main, "Next_Btn_Click", "Exit_Btn_Click");
        Ui.Invoke(() => main.Dispose());
    }

    static void CloseBack<T>(SWFConverter main, string open, string close) where T : Form
    {
        // The open handler is posted, since a child shown modally would hold an Invoke until
        // closed; Open<T> then polls for the visible child.
        Ui.Post(() => Ui.Call(main, open, null, EventArgs.Empty));
        T child = Ui.Open<T>();
        Ui.WaitFor(() => child.Opacity == 1);
        Assert.False(Ui.Invoke(() => main.Visible));
        // The close handler runs inside a dispatched Paint, as a real click would, so a modal
        // ShowDialog returns before any timer tick.
        Ui.InDispatchedMessage(child, close);
        Ui.WaitFor(() => !child.Visible && main.Visible && main.Opacity == 1);
        // Once the main window is back and opaque, timers get 200 ms more, so a later tick that
        // makes it transparent again still fails the check below.
        Ui.Pump(200);
        Assert.True(Ui.Invoke(() => main.Opacity) == 1, typeof(T).Name + " left the main window transparent");
    }

    /// <summary>
    /// The small windows drag by their title with the mouse (no WM_NCHITTEST here); Regist and
    /// About fade in on Load and close with X (Grab's fade-in and close are the test above).
    /// </summary>
    [Fact]
    public void DialogsFadeInDragByTheirTitleAndClose()
    {
        foreach (Func<Form> make in new Func<Form>[] { () => new Regist { isLoad = true }, () => new About(), () => new Grab() })
        {
            Form f = Ui.Invoke(() => { Form made = make(); made.Show(); return made; });
            Ui.Invoke(() =>
            {
                Control title = Find(f, "Title_Lable");
                Point start = f.Location;
                // The drag goes down at (10, 10), moves to (30, 25) with the button held, and then
                // comes up: the form moves by (20, 15). The final move with no button must not
                // move it further.
                Mouse(title, "MouseDown", MouseButtons.Left, 10, 10);
                Mouse(title, "MouseMove", MouseButtons.Left, 30, 25);
                Mouse(title, "MouseUp", MouseButtons.Left, 30, 25);
                Mouse(title, "MouseMove", MouseButtons.None, 80, 80);
                Assert.Equal(new Point(start.X + 20, start.Y + 15), f.Location);
                // For these forms a body point also reports Caption.
                Assert.Equal((int)Win32.HitTest.Caption, HitTest(f, 50, 50));
            });
            // Grab skips the fade and X checks, as CloseBack already covers its close.
            if (f is Grab)
            {
                Ui.Invoke(() => f.Dispose());
                continue;
            }
            Ui.WaitFor(() => f.Opacity == 1);
            Ui.Invoke(() => Click(Find(f, "Exit_Btn")));
            Assert.True(Ui.Invoke(() => f.IsDisposed), f.Name);
        }
    }

    [Fact]
    public void OptionsAndConverterDragFromTheirBody()
    {
        ParamLists.IsFlash = false;
        foreach (Func<Form> make in new Func<Form>[] { () => new Option(), () => new Converter() })
        {
            Ui.Invoke(() =>
            {
                Form f = make();
                Point start = f.Location;
                // These two forms take the drag on the form itself rather than on a title label;
                // the same 20 by 15 offset is expected.
                Mouse(f, "MouseDown", MouseButtons.Left, 10, 10);
                Mouse(f, "MouseMove", MouseButtons.Left, 30, 25);
                Mouse(f, "MouseUp", MouseButtons.Left, 30, 25);
                Mouse(f, "MouseMove", MouseButtons.None, 80, 80);
                Assert.Equal(new Point(start.X + 20, start.Y + 15), f.Location);
                f.Dispose();
            });
        }
    }

    [Fact]
    public void EveryFormTakesItsTextsFromTheLanguageFileAtStartAndOnMessage1544()
    {
        ParamLists.IsFlash = false;
        Ui.Invoke(() =>
        {
            var main = new SWFConverter();
            var cases = new List<Tuple<Form, string, string>>
            {
                Tuple.Create((Form)main, "AddFile_Btn", "Add"),
                Tuple.Create((Form)main.objFlashMsg, "Split_Btn", "\u00bb"),
                Tuple.Create((Form)main.objcrop, "FullArea_Btn", "Full Area"),
                Tuple.Create((Form)main.objOption, "Open_Btn", "Browse"),
                Tuple.Create((Form)new Converter(), "StartConverter_Btn", "Start"),
                Tuple.Create((Form)new Regist(), "Trial_Btn", "Try"),
                Tuple.Create((Form)main.objGrab, "Cancel_Btn", "Back"),
                Tuple.Create((Form)new About(), "OK_Btn", "OK"),
            };
            foreach (var c in cases)
            {
                Control control = Find(c.Item1, c.Item2);
                Assert.Equal(c.Item3, control.Text);
                // The caption is spoiled, and message 1544 to the owning form must restore it from
                // the language file.
                control.Text = "?";
                Send(c.Item1, 1544, 0, 0);
                Assert.True(c.Item3 == control.Text, c.Item1.Name + "." + c.Item2);
            }
            // A toggle button in its Change state keeps the Change caption when the texts are bound again.
            Ui.Call(main, "CheckFullView_Btn_Click", null, EventArgs.Empty);
            Send(main, 1544, 0, 0);
            Assert.Equal("On", main.CheckFullView_Btn.Text);
            foreach (var c in cases)
                c.Item1.Dispose();
        });
    }

    /// <summary>The skin editor's window: records the WM_COPYDATA it is sent.</summary>
    class SkinEditor : Form
    {
        /// <summary>
        /// One entry per WM_COPYDATA, as dwData|FormName|FormHandle|ControlType|ControlName.
        /// </summary>
        public readonly List<string> Got = new List<string>();

        public SkinEditor()
        {
            Text = "SetSkinMainFrm";
        }

        protected override void WndProc(ref Message m)
        {
            // The lParam points to a COPYDATASTRUCT whose lpData points to a TAGWINDOWSMESSAGE.
            // Both are copied out while the message is handled, as WM_COPYDATA data is only valid
            // during that call.
            if (m.Msg == WindowsSendMessage.WM_COPYDATA)
            {
                var cds = (WindowsSendMessage.COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(WindowsSendMessage.COPYDATASTRUCT));
                var tag = (WindowsSendMessage.TAGWINDOWSMESSAGE)Marshal.PtrToStructure(cds.lpData, typeof(WindowsSendMessage.TAGWINDOWSMESSAGE));
                Got.Add(cds.dwData + "|" + tag.FormName + "|" + tag.FormHandle + "|" + tag.ControlType + "|" + tag.ControlName);
                return;
            }
            base.WndProc(ref m);
        }
    }

    [Fact]
    public void RightClickTellsTheSkinEditorWhichFormOrControlItWas()
    {
        ParamLists.IsFlash = false;
        ParamLists.swfInfo.FrameXmax = 320;
        ParamLists.swfInfo.FrameYmax = 240;
        Ui.Invoke(() =>
        {
            var editor = new SkinEditor();
            editor.Show();
            var main = new SWFConverter();
            main.Show();
            Option option = main.objOption;
            option.Show();
            var regist = new Regist { isLoad = true };
            regist.Show();

            // Five right clicks are expected to give five entries in order, and the two left
            // clicks none. A click on a form leaves ControlType and ControlName empty.
            Mouse(main, "MouseDown", MouseButtons.Right, 5, 5);
            Mouse(Find(main, "AddFile_Btn"), "MouseDown", MouseButtons.Right, 5, 5);
            Mouse(option, "MouseDown", MouseButtons.Right, 5, 5);
            Mouse(Find(option, "Next_Btn"), "MouseDown", MouseButtons.Right, 5, 5);
            Mouse(Find(regist, "Code_TB"), "MouseDown", MouseButtons.Right, 5, 5);
            Mouse(Find(option, "Next_Btn"), "MouseDown", MouseButtons.Left, 5, 5);
            Mouse(main, "MouseDown", MouseButtons.Left, 5, 5);
            Assert.Equal(new[]
            {
                "1900|Obtarex SWF Converter|" + main.Handle + "||",
                "1900|Obtarex SWF Converter|" + main.Handle + "|ImageButton|AddFile_Btn",
                "1900|" + option.Text + "|" + option.Handle + "||",
                "1900|" + option.Text + "|" + option.Handle + "|ImageButton|Next_Btn",
                "1900|Register|" + regist.Handle + "|TextBox|Code_TB",
            }, editor.Got);
            editor.Dispose();
            regist.Dispose();
            // Option is main's objOption, so here it is only hidden, and main is disposed last.
            option.Hide();
            main.Dispose();
        });
    }
}
