using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;
using static VideoInSelect.Tests.FormDriver;

namespace VideoInSelect.Tests
{
    /// <summary>Two stand-in cards started from stubs/card.sh, at 127.0.0.1 and 127.0.0.2.</summary>
    public sealed class StandInCards : IDisposable
    {
        public readonly string[] Folders = new string[2];
        private readonly List<Process> servers = new List<Process>();

        public StandInCards()
        {
            // Walks up parent directories from the exe folder until one holds stubs/card.sh.
            string root = ExeDir;
            while (!File.Exists(Path.Combine(root, "stubs", "card.sh")))
            {
                root = Path.GetDirectoryName(root);
            }
            for (int i = 0; i < Folders.Length; i++)
            {
                string address = "127.0.0." + (i + 1);
                Folders[i] = Path.Combine(Path.GetTempPath(), "card-" + address);
                servers.Add(Process.Start("sh", Path.Combine(root, "stubs", "card.sh") + " " + address + " " + Folders[i]));
                // Polls port 21 until it accepts. The filter swallows failures while tries is
                // below 50, sleeping 100 ms each time, about 5 seconds in all. After that the
                // SocketException escapes and the fixture fails.
                for (int tries = 0; ; tries++)
                {
                    try
                    {
                        new TcpClient(address, 21).Close();
                        break;
                    }
                    catch (SocketException) when (tries < 50)
                    {
                        Thread.Sleep(100);
                    }
                }
            }
        }

        public void Dispose()
        {
            servers.ForEach(server => server.Kill());
        }
    }

    public class CardTests : FormTest, IClassFixture<StandInCards>
    {
        private const string Cards = "[{'CardIP':'127.0.0.1','Name':'A'},{'CardIP':'127.0.0.2','Name':'B'}]";
        /// <summary>
        /// No server listens here, so every connect fails.
        /// </summary>
        private const string NoCard = "[{'CardIP':'127.0.0.3','Name':'C'}]";
        private readonly string[] card;

        /// <summary>
        /// xUnit builds this class for each test but shares the fixture, so emptying the folders
        /// here gives each test cards with no files.
        /// </summary>
        public CardTests(StandInCards cards)
        {
            card = cards.Folders;
            foreach (string file in card.SelectMany(Directory.GetFiles))
            {
                File.Delete(file);
            }
        }

        private ComboBox modeCtrl
        {
            get { return form.Get<ComboBox>("modeCtrl"); }
        }

        [Theory]
        [InlineData("{'mode':1}", 1)]
        [InlineData("{'mode':5}", 0)]
        public void StartShowsTheFirstCardsControlMode(string modeCtrlFile, int expected)
        {
            // Mode 5 is out of range, so the combo shows 0. The file is checked afterwards to
            // confirm that opening the form never rewrites it.
            File.WriteAllText(Path.Combine(card[0], "modectrl.json"), modeCtrlFile);
            form = Open(Cards);
            Assert.Equal(expected, modeCtrl.SelectedIndex);
            Assert.Equal(modeCtrlFile, File.ReadAllText(Path.Combine(card[0], "modectrl.json")));
        }

        [Fact]
        public void ChoosingAnotherCardReadsItsControlMode()
        {
            File.WriteAllText(Path.Combine(card[1], "modectrl.json"), "{'mode':1}");
            form = Open(Cards);
            ComboBox list = form.Get<ComboBox>("cbCardList");
            // Each card is listed as IP:Name.
            Assert.Equal(new[] { "127.0.0.1:A", "127.0.0.2:B" }, list.Items.Cast<object>().Select(list.GetItemText));
            Assert.Equal(0, modeCtrl.SelectedIndex);

            // Answer returns null when no message box opened.
            Assert.Null(Answer(() => list.SelectedIndex = 1));
            Assert.Equal(1, modeCtrl.SelectedIndex);
        }

        [Fact]
        public void ChoosingAControlModeWritesItToTheCard()
        {
            form = Open(Cards);
            // Choosing index 1 is expected to show the message checked here and to upload the
            // mode.
            Assert.Equal("模式切换成功！", Answer(() => modeCtrl.SelectedIndex = 1));
            // The uploaded file uses double quotes, as JavaScriptSerializer writes them.
            Assert.Equal("{\"mode\":1}", File.ReadAllText(Path.Combine(card[0], "modectrl.json")));
        }

        [Fact]
        public void SendPutsTheEightModesOnTheCard()
        {
            form = Open(Cards, Modes);
            Assert.Equal("发送成功！", Answer(() => form.Press("btnSend")));
            // All eight modes are sent, even though Modes defines two. sent[1] is the second mode,
            // whose first window is DVI1.
            List<ModeInfo> sent = new JavaScriptSerializer().Deserialize<List<ModeInfo>>(File.ReadAllText(Path.Combine(card[0], "videoin.json")));
            Assert.Equal(8, sent.Count);
            Assert.Equal(VideoInputType.DVI1, sent[1].panelInfos[0].VideoType);
        }

        [Fact]
        public void ReadBringsTheCardsModesOntoTheCanvas()
        {
            // HDMI1 (3) at card pixels 960,540 with size 960x540 halves to canvas 480,270 with
            // size 480x270. The file holds one mode, so mode 1 shows it and Local is hidden.
            File.WriteAllText(Path.Combine(card[0], "videoin.json"), "[{'panelInfos':[{'X':960,'Y':540,'Width':960,'Height':540,'VideoType':3}]}]");
            form = Open(Cards, Modes);
            Assert.Null(Answer(() => form.Press("btnRead")));
            Assert.Equal(new System.Drawing.Rectangle(480, 270, 480, 270), form.Get<WindowPanel>("panelHdmi1").Bounds);
            Assert.True(form.Get<WindowPanel>("panelHdmi1").Visible);
            Assert.False(form.Get<WindowPanel>("panelLocal").Visible);
        }

        [Fact]
        public void WithNoCardAnsweringTheWindowOpensAndEveryTransferFails()
        {
            // The form still opens and shows control mode 0. Send, read and mode change each
            // report their failure message.
            form = Open(NoCard);
            Assert.True(form.Visible);
            Assert.Equal(0, modeCtrl.SelectedIndex);
            Assert.Equal("发送失败！", Answer(() => form.Press("btnSend")));
            Assert.Equal("回读失败！", Answer(() => form.Press("btnRead")));
            Assert.Equal("模式切换失败！", Answer(() => modeCtrl.SelectedIndex = 1));
        }
    }
}
