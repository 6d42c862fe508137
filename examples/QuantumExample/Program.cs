/*
 * Builds a two-level quest tree in which each quest owns a Xeno node, then runs one quest through
 * the GameManager from registration to completion, printing the running count before and after. It
 * then shows the event editor and a form with a CoolButton and a QButton, and pumps their messages
 * in its own loop in place of Application.Run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuantumEngine;
using Xeno.Core;

namespace QuantumExample
{
    /// <summary>
    /// A quest tree tied to Xeno nodes run through the GameManager, the event editor window, and
    /// a form with a CoolButton and a QButton.
    /// </summary>
    public class Program
    {
        public static GameObj BuildQuests()
        {
            GameObj root = new GameObj();
            root.Name = "Episode 1";
            root.NodeRoot = new XenoNode(root.Name);

            GameObj quest = new GameObj();
            quest.Name = "Find the key";
            quest.Kind = QuestKind.Direction;
            quest.Parent = root;
            // Creating the node under root.NodeRoot gives the Xeno node tree the same shape as the
            // quest tree, and the tests expect it at root.NodeRoot.Nodes[0].
            quest.NodeRoot = new XenoNode(quest.Name, root.NodeRoot);
            root.AddActor(quest);
            return root;
        }

        public static Form BuildForm()
        {
            Form form = new Form();
            form.Text = "Quantum Example";
            form.ClientSize = new Size(400, 200);
            CoolButton cool = new CoolButton();
            cool.CoolText = "Cool";
            cool.Location = new Point(20, 20);
            form.Controls.Add(cool);
            QButton q = new QButton();
            q.Text = "QButton";
            q.Location = new Point(220, 30);
            form.Controls.Add(q);
            return form;
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the thread that creates its windows.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            GameManager.StartManager();
            GameObj root = BuildQuests();
            GameManager.Active.QuestRoot = root;
            // The string indexer looks an actor up by its Name.
            GameObj quest = root["Find the key"];
            GameManager.RegisterQuest(quest);
            Console.WriteLine("Running quests: " + GameManager.Active.RunningQuests.Count);
            GameManager.ProcessEvent(GameManager.EventType.FoundActor, quest);
            GameManager.CompleteRunningQuests(new List<GameObj> { quest });
            Console.WriteLine("Running quests after completion: " + GameManager.Active.RunningQuests.Count);

            QuantumEditor.OpenEditor();
            Form form = BuildForm();
            form.Show();
            // A game loop pumps the editor's and the form's messages until the form closes.
            while (form.Visible)
            {
                QuantumEditor.UpdateUI();
                // Sleeping 15 ms between pumps keeps the loop from spinning a core while it waits
                // for messages.
                System.Threading.Thread.Sleep(15);
            }
        }
    }
}
