/*
 * Shows the public classes of the program that no screen creates: the node graph editor, the
 * browser window (sent to the address given as the first argument, if any), ClassLibrary1's
 * SelectCurvesForm, and GraphLib's MostSignificantDigit for a few numbers.
 */
using System;
using System.Windows.Forms;
using SelnoMex;

namespace Example
{
    static class Example
    {
        [STAThread]
        static void Main(string[] args)
        {
            foreach (float value in new float[] { 345F, 0.05F, -345F })
                Console.WriteLine("MostSignificantDigit({0}) = {1}", value, GraphLib.Utilities.MostSignificantDigit(value));

            Application.EnableVisualStyles();

            LanravanBrowser browser = new LanravanBrowser();
            browser.Show();
            if (args.Length > 0)
                browser.GotoURL(args[0]);

            Form curves = new Form();
            curves.Text = "SelectCurvesForm";
            curves.Controls.Add(new ClassLibrary1.SelectCurvesForm());
            curves.Show();

            Form graph = new Form();
            graph.Text = "GraphEditor";
            graph.ClientSize = new System.Drawing.Size(500, 350);
            GraphEditor editor = new GraphEditor();
            editor.Dock = DockStyle.Fill;
            graph.Controls.Add(editor);
            Application.Run(graph);
        }
    }
}
