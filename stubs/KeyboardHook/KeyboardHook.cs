// Stand-in für MouseKeyboardLibrary.KeyboardHook.
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
// Kein systemweiter Hook: ein Nachrichtenfilter der Anwendung meldet die Tasten, die in ihren
// eigenen Fenstern gedrückt und losgelassen werden, als KeyDown und KeyUp.
using System.Collections.Generic;
using System.Windows.Forms;

namespace MouseKeyboardLibrary
{
    public class KeyboardHook
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_SYSKEYDOWN = 0x104;
        private const int WM_SYSKEYUP = 0x105;

        // Ein einziger Filter für alle Hooks; Start und Stop ändern nur die Liste, sodass ein Hook
        // auch in seinem eigenen Ereignis angehalten oder gestartet werden kann.
        private static readonly List<KeyboardHook> gestartet = new List<KeyboardHook>();
        private static Filter filter;

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        public bool IsStarted { get; private set; }

        public void Start()
        {
            lock (gestartet)
            {
                if (filter == null)
                {
                    filter = new Filter();
                    Application.AddMessageFilter(filter);
                }
                if (!IsStarted) gestartet.Add(this);
                IsStarted = true;
            }
        }

        public void Stop()
        {
            lock (gestartet)
            {
                gestartet.Remove(this);
                IsStarted = false;
            }
        }

        private class Filter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                bool druecken = m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN;
                if (!druecken && m.Msg != WM_KEYUP && m.Msg != WM_SYSKEYUP)
                    return false;

                KeyboardHook[] hooks;
                lock (gestartet) hooks = gestartet.ToArray();
                Keys taste = (Keys)(int)(long)m.WParam & Keys.KeyCode;
                bool behandelt = false;
                foreach (KeyboardHook hook in hooks)
                {
                    if (!hook.IsStarted) continue;
                    KeyEventArgs e = new KeyEventArgs(taste | Control.ModifierKeys);
                    KeyEventHandler handler = druecken ? hook.KeyDown : hook.KeyUp;
                    if (handler != null) handler(hook, e);
                    behandelt |= e.Handled;
                }
                return behandelt;
            }
        }
    }
}
