/*
 * UI tests that drive the running example app with xdotool-style commands through Harness.Xdo.
 * Each batch of input is followed by Harness.Frame, so the app handles it before widget state is
 * checked. The tests cover button hover and press, text field focus and typing with key repeat,
 * and the node selector feeding the property grid. They also check the property rows built for a
 * node, plus clipping and offset drawing of groups and graph views.
 */
using System.Drawing;
using System.Linq;
using OpenTK;
using Xeno.Core;
using Xeno.GUI;
using Xunit;
using XenoExample;

namespace Tests
{
    public class WidgetTests
    {
        [Fact]
        public void ButtonTracksPointer()
        {
            using (var app = new ExampleApp())
            {
                Harness.Start(app);
                var button = (XuiButton)app.Button.Widget;
                // The point (50, 40) lies on the button, and the pointer button stays held through
                // the next frame.
                Harness.Xdo(app, "mousemove --window {w} 50 40 mousedown 1");
                Harness.Frame(app);
                Assert.True(button.Over && button.Pushed);
                Harness.Xdo(app, "mouseup 1");
                Harness.Frame(app);
                Assert.True(button.Over && !button.Pushed);
                // A press at (400, 300), away from the button, leaves it neither hovered nor
                // pushed.
                Harness.Xdo(app, "mousemove --window {w} 400 300 mousedown 1");
                Harness.Frame(app);
                Assert.False(button.Over || button.Pushed);
                // Releasing here keeps mouse button 1 from staying down after the app is disposed.
                Harness.Xdo(app, "mouseup 1");
            }
        }

        [Fact]
        public void TextFieldTakesTypedKeys()
        {
            using (var app = new ExampleApp())
            {
                Harness.Start(app);
                var field = (XuiTextField)app.Field.Widget;
                // A second empty field at (300, 80) shows that typed keys reach only the focused
                // one.
                var other = (XuiTextField)XenoFactory.Xui.TextField("Other", app.RootNode(), "", new Vector2(300, 80), new Vector2(100, 24)).Widget;
                // Clicking at (60, 90) inside the example's field makes it the static Active
                // field.
                Harness.Xdo(app, "mousemove --window {w} 60 90 mousedown 1");
                Harness.Frame(app);
                Assert.Same(field, XuiTextField.Active);

                Harness.Xdo(app, "mouseup 1 keydown a");
                Harness.Frame(app);
                // The lowercase a key arrives as "A".
                Assert.Equal("A", field.Text);
                Harness.Xdo(app, "keyup a keydown BackSpace");
                Harness.Frame(app);
                Assert.Equal("", field.Text);
                Harness.Xdo(app, "keyup BackSpace keydown b");
                Harness.Frame(app);
                Assert.Equal("B", field.Text);
                // Held past the first delay, the key repeats.
                System.Threading.Thread.Sleep(1000);
                // After the sleep, the held b adds exactly one repeated character, giving "BB", as
                // the final "BB 1" shows.
                Harness.Frame(app);
                // Space and digits add their characters, shift adds nothing.
                Harness.Xdo(app, "keyup b keydown space");
                Harness.Frame(app);
                Harness.Xdo(app, "keyup space keydown shift");
                Harness.Frame(app);
                Harness.Xdo(app, "keyup shift keydown 1");
                Harness.Frame(app);
                Harness.Xdo(app, "keyup 1");
                // No frame follows the last keyup, because the "1" was already added on its
                // keydown frame.
                Assert.Equal("BB 1", field.Text);
                // Keys go to the Active field only.
                Assert.Equal("", other.Text);
            }
        }

        [Fact]
        public void SelectorCallsActionWithClickedNode()
        {
            using (var app = new ExampleApp())
            {
                Harness.Start(app);
                // The root's label sits at the selector's corner (580, 20) plus 10, and its toggle
                // box left of that opens it; the first child's label then comes 37 lower.
                Harness.Xdo(app, "mousemove --window {w} 585 35 mousedown 1");
                Harness.Frame(app);
                // 72 is the root label's 35 plus the 37 row step, which lands on the first child's
                // label.
                Harness.Xdo(app, "mouseup 1 mousemove --window {w} 630 72");
                Harness.Frame(app);
                // Hovering selects nothing; a click does.
                Assert.Null(app.Grid.Widget.UserNode);
                Harness.Xdo(app, "mousedown 1");
                Harness.Frame(app);
                Harness.Xdo(app, "mouseup 1");
                // No frame runs after the release, so the selection happened on the press frame.
                // The first child clicked is the current view.
                Assert.Same(XenoCore.CurrentView, app.Grid.Widget.UserNode);
            }
        }

        [Fact]
        public void PropGridShowsTaggedProperties()
        {
            using (var app = new ExampleApp())
            {
                Harness.Start(app);
                // Setting UserNode directly, without a click, makes the grid rebuild its rows on
                // the next frame.
                app.Grid.Widget.UserNode = app.Field;
                Harness.Frame(app);

                XenoNode group = Assert.Single(app.Grid.Nodes);
                var rows = group.Nodes.Select(n => n.Name).ToArray();
                // Hint and Text each get a label row and an _Edit row, while TickRate gets only a
                // label row.
                Assert.Equal(new[] { "Prop_Hint", "Prop_Hint_Edit", "Prop_Text", "Prop_Text_Edit", "Prop_TickRate" }, rows);
            }
        }

        [Fact]
        public void DesktopGroupAndGraphViewDraw()
        {
            using (var app = new ExampleApp())
            {
                Harness.Start(app);
                // A second view of the graph, in a node moved 300 to the right.
                XenoNode holder = XenoFactory.Node.PrepNode("Holder", app.RootNode());
                holder.LocalPosition = new Vector3(300, 0, 0);
                // The new view shares the example view's graph. Its local corner (20, 400) plus
                // the holder's 300 puts it at (320, 400), so (330, 410) lies 10 pixels inside its
                // black background.
                XenoFactory.Xui.GraphView("Moved", holder, new Vector2(20, 400), new Vector2(240, 180), ((XuiGraphView)app.View.Widget).Graph);
                Bitmap shot = Harness.Frame(app);
                Assert.Equal(0, shot.GetPixel(330, 410).R);

                // The desktop's gradient lightens downwards.
                Assert.True(shot.GetPixel(400, 5).R + 30 < shot.GetPixel(400, 595).R);
                // The button in the group is clipped at the group's right edge (220).
                Color inside = shot.GetPixel(200, 220), outside = shot.GetPixel(250, 220);
                // Inside the clip, blue beats red; outside it, red equals blue, showing the
                // neutral desktop rather than the button.
                Assert.True(inside.B > inside.R + 20);
                Assert.Equal(outside.R, outside.B);
                // The graph view shows its own graph's pyramid on black.
                Assert.Equal(0, shot.GetPixel(30, 410).R);
                Assert.True(shot.GetPixel(140, 510).R > 50);
            }
        }
    }
}
