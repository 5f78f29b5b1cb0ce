/*
 * Polls every 50 ms for visible Mono message-box forms, records each one's text and clicks the
 * button whose caption matches Answer. The timer is a WinForms one, so it ticks from the UI
 * message loop, including the loop that runs while a modal box waits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenriTec.Tests
{
    /// <summary>
    /// Answers the message boxes the program shows while it is alive (under Mono a MessageBox is a
    /// form in Application.OpenForms) and records their texts.
    /// </summary>
    public sealed class MessageBoxAnswerer : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public string Answer;
        readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxAnswerer(string answer = "OK")
        {
            Answer = answer;
            timer.Tick += delegate { AnswerOpenBoxes(); };
            timer.Start();
        }

        void AnswerOpenBoxes()
        {
            // Copies the list first, because clicking a button closes its box and changes
            // OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                {
                    continue;
                }
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Texts.Add((string)text.GetValue(form));
                // Ampersands are removed before the captions are compared. When no caption
                // matches, the first button is clicked.
                Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Answer)
                                ?? form.Controls.OfType<Button>().First();
                button.PerformClick();
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
