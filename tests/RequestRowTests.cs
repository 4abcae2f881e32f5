/*
 * Checks what a RequestRow shows and how it lays out its buttons, building each row through Row
 * with a fixed viewer and code and a time set minutes back from now.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChatArcade
{
    public class RequestRowTests
    {
        private static RequestRow Row(string type, string input = null, string title = null, bool search = false, double minutes = 5, bool tr = false)
        {
            // Group is VIP only when no title is given, so titled rows show the bare reward.
            var it = new RequestItem { Type = type, Group = title == null ? "VIP" : null, Reward = "Song", Viewer = "ayse", Code = "A1",
                Input = input, Title = title, ToSearch = search, Time = DateTimeOffset.UtcNow.AddMinutes(-minutes).ToUnixTimeMilliseconds() };
            // tr picks the first, Turkish text of each pair, as the Ara and İade cases expect.
            return new RequestRow(it, (t, e) => tr ? t : e) { Width = 800 };
        }

        [Theory]
        [InlineData("sarki", "lofi", null, true, "🎵|VIP · Song|🔎 To search: lofi|80")]
        [InlineData("sarki", null, "Lo-fi", false, "🎵|Song|🎵 Lo-fi|80")]
        [InlineData("sarki", "lofi", null, false, "🎵|VIP · Song|🎵 lofi|80")]
        [InlineData("soru", "why?", null, false, "❓|VIP · Song|❓ why?|80")]
        [InlineData("x", "hi", null, false, "🎯|VIP · Song|💬 hi|80")]
        [InlineData("mesaj", null, null, false, "💬|VIP · Song||62")]
        public void ShowsRequest(string type, string input, string title, bool search, string shown)
        {
            var r = Row(type, input, title, search);
            // Controls 0, 1 and 3 hold the icon, the group and reward, and the detail line; a row
            // with no detail is 62 high instead of 80.
            Assert.Equal(shown, string.Join("|", r.Controls[0].Text, r.Controls[1].Text, r.Controls[3].Text, r.Height));
        }

        [Theory]
        [InlineData(0.5, "just now")]
        [InlineData(-5, "just now")]
        [InlineData(59.9, "59 min ago")]
        [InlineData(1439, "23 h ago")]
        [InlineData(4400, "3 d ago")]
        public void TimeAgo(double minutes, string ago)
        {
            // Ages are floored: 1439 minutes is 23.98 hours, shown as 23 h, 4400 minutes is 3.05
            // days, shown as 3 d, and future times count as just now.
            Assert.Equal("@ayse  ·  " + ago + "  ·  #A1", Row("soru", minutes: minutes).Controls[2].Text);
        }

        [Theory]
        [InlineData("sarki", false, false, "▶ Open|✓ Played|↩ Refund|⛔")]
        [InlineData("sarki", true, true, "🔎 Ara|✓ Çalındı|↩ İade|⛔")]
        [InlineData("mesaj", false, false, "📺 To stream|✓ Done|↩ Refund|⛔")]
        [InlineData("obs", false, true, "📺 Yayına|✓ Tamam|↩ İade|⛔")]
        [InlineData("soru", false, false, "✓ Done|↩ Refund|⛔")]
        public void ButtonsFitType(string type, bool search, bool tr, string texts)
        {
            Assert.Equal(texts, string.Join("|", Row(type, search: search, tr: tr).Controls.OfType<FlatButton>().Select(b => b.Text)));
        }

        [Fact]
        public void LaysOutButtons()
        {
            var r = Row("sarki", "lofi");
            Assert.Equal(new System.Drawing.Rectangle(744, 23, 42, 34), r.Block.Bounds);
            int right = 744 - 8;
            foreach (var b in new[] { r.Refund, r.Done, r.Open })
            {
                // Buttons run right to left with 8 px gaps, each as wide as its text plus 24 but
                // at least 84; Block ends at 786, 14 px short of 800.
                Assert.Equal(new[] { Math.Max(84, TextRenderer.MeasureText(b.Text, b.Font).Width + 24), right, 23, 34 }, new[] { b.Width, b.Right, b.Top, b.Height });
                right = b.Left - 8;
            }
            Assert.Equal(r.Open.Left - 8, r.Controls[1].Right);
            r.Width = 300;
            // At width 300 the three controls after the icon are expected to be 120 wide each.
            Assert.Equal(new[] { 120, 120, 120 }, r.Controls.Cast<Control>().Skip(1).Take(3).Select(c => c.Width));
        }

        [Fact]
        public void TypeIcons()
        {
            string[] types = { "sarki", "soru", "tus", "obs", "mesaj", "other" };
            // The tus and obs icons carry U+FE0F, the variation selector that asks for emoji
            // presentation.
            Assert.Equal("🎵❓⌨\uFE0F🎛\uFE0F💬🎯", string.Concat(types.Select(RequestRow.TypeIcon)));
        }
    }
}
