/*
 * Opens a window listing six sample requests, one RequestRow each, and prints every button click
 * to the console. Each item gets a viewer, a code and a time set back from now by its entry in
 * seconds, so the rows show ages from seconds to days. Passing "en" as the first argument switches
 * the rows to English text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChatArcade
{
    // Lists a few RequestRows; each button prints its action. "en" shows English.
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            bool en = args.Length > 0 && args[0] == "en";
            var form = new Form { Text = "RequestRow", Width = 820, Height = 480, BackColor = Color.FromArgb(22, 19, 34) };
            var items = new[]
            {
                new RequestItem { Type = "sarki", Group = "VIP", Reward = "Song", Input = "lofi beats", ToSearch = true },
                new RequestItem { Type = "sarki", Reward = "Song", Title = "One More Time" },
                new RequestItem { Type = "soru", Reward = "Question", Input = "Next game?" },
                new RequestItem { Type = "mesaj", Reward = "Message", Input = "Hello chat!" },
                new RequestItem { Type = "obs", Reward = "Camera" },
                new RequestItem { Type = "su", Reward = "Water" },
            };
            string[] viewers = "ayse mert zeynep can ali elif".Split();
            // viewers, seconds and items are indexed together, so all three must keep the same
            // length; 90000 s is 25 hours and 400000 s about 4.6 days.
            long[] seconds = { 5, 180, 7200, 90000, 600, 400000 };
            for (int i = 0; i < items.Length; i++)
            {
                RequestItem it = items[i];
                it.Viewer = viewers[i]; it.Code = "A" + i;
                it.Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - seconds[i] * 1000;
                // The lambda receives the Turkish and the English form of each text and returns
                // one of them.
                var row = new RequestRow(it, (tr, e) => en ? e : tr) { Dock = DockStyle.Top };
                On(row.Open, "Open", it); On(row.Play, "Play", it); On(row.Done, "Done", it);
                On(row.Refund, "Refund", it); On(row.Block, "Block", it);
                // BringToFront makes each new row dock after the earlier ones, so rows stack top
                // to bottom in array order instead of reversed.
                form.Controls.Add(row); row.BringToFront();
            }
            Application.Run(form);
        }

        private static void On(FlatButton b, string action, RequestItem it)
        {
            b.Click += delegate { Console.WriteLine(action + " #" + it.Code + " @" + it.Viewer); };
        }
    }
}
