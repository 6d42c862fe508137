/*
 * Tests the Quantum example through its public pieces: the quest tree's lookup by position and by
 * name, quest registration and completion in the static GameManager, the paint colour and pointer
 * flags of the two buttons, and the opening of the editor window. Mouse events are raised by
 * calling Control's protected handlers, so no real pointer is needed. Tests in this assembly run
 * one at a time, which the shared static manager and editor state depend on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using QuantumEngine;
using QuantumExample;
using Xunit;

namespace Tests
{
    public class QuantumTests
    {
        /// <summary>
        /// Raises a control's mouse event the way Windows Forms does, through its On method.
        /// </summary>
        static void On(Control c, string name, EventArgs e)
        {
            // Invoke dispatches virtually, so an override in CoolButton or QButton is what runs.
            typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// A single left click at (5, 5) with no wheel movement, shared by both button tests.
        /// </summary>
        static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        [Fact]
        public void GameObjTreeIndexesActors()
        {
            GameObj root = Program.BuildQuests();
            GameObj quest = root[0];
            Assert.Same(quest, root["Find the key"]);
            Assert.Same(root, quest.Parent);
            Assert.Equal(QuestKind.Direction, quest.Kind);
            Assert.Same(quest.NodeRoot, root.NodeRoot.Nodes[0]);

            // A new actor under a taken name replaces the old one in the map and the list.
            GameObj other = new GameObj();
            other.Name = "Find the key";
            root[other.Name] = other;
            Assert.Same(other, root["Find the key"]);
            // Assert.Equal compares collections element by element, so Actors must hold exactly
            // one actor, the new one.
            Assert.Equal(new[] { other }, root.Actors);
        }

        [Fact]
        public void QuestsRunUntilCompleted()
        {
            GameManager.StartManager();
            GameObj quest = Program.BuildQuests()[0];
            GameManager.RegisterQuest(quest);
            // The same quest is registered twice; after it is completed the test expects one
            // running entry, and StartManager then begins again with an empty list.
            GameManager.RegisterQuest(quest);
            GameManager.SetCine(quest);
            Assert.Same(quest, GameManager.Active.CurCine);

            GameManager.CompleteRunningQuests(new List<GameObj> { quest });
            Assert.Single(GameManager.Active.RunningQuests);
            GameManager.StartManager();
            Assert.Empty(GameManager.Active.RunningQuests);
        }

        [Fact]
        public void CoolButtonPaintsItsState()
        {
            using (Form form = Program.BuildForm())
            {
                form.Show();
                var cool = (CoolButton)form.Controls[0];
                // DrawToBitmap paints the control in its current state, so each call samples one
                // pixel of the latest paint.
                Func<Color> shown = () =>
                {
                    var shot = new Bitmap(cool.Width, cool.Height);
                    cool.DrawToBitmap(shot, new Rectangle(0, 0, cool.Width, cool.Height));
                    return shot.GetPixel(20, 30);
                };
                // Red is expected at 64 at rest, 96 while hovered and 128 while pressed, and back
                // at 64 after release and leave.
                Assert.Equal(64, shown().R);
                On(cool, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(96, shown().R);
                On(cool, "OnMouseDown", Left);
                Assert.Equal(128, shown().R);
                On(cool, "OnMouseUp", Left);
                On(cool, "OnMouseLeave", EventArgs.Empty);
                Assert.Equal(64, shown().R);
            }
        }

        [Fact]
        public void QButtonTracksPointer()
        {
            var q = new QButton();
            On(q, "OnMouseEnter", EventArgs.Empty);
            On(q, "OnMouseDown", Left);
            // Enter followed by down must set both MouseOver and MousePress, and up followed by
            // leave must clear both.
            Assert.True(q.MouseOver && q.MousePress);
            On(q, "OnMouseUp", Left);
            On(q, "OnMouseLeave", EventArgs.Empty);
            Assert.False(q.MouseOver || q.MousePress);
        }

        [Fact]
        public void OpenEditorShowsEventEditor()
        {
            QuantumEditor.OpenEditor();
            // UpdateUI pumps messages so the new form is handled before Visible is read, and Close
            // on the modeless window disposes it so it does not outlive the test.
            QuantumEditor.UpdateUI();
            Assert.IsType<QEventEditor>(QuantumEditor.WinEventEditor);
            Assert.True(QuantumEditor.WinEventEditor.Visible);
            QuantumEditor.WinEventEditor.Close();
        }
    }
}
