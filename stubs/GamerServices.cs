// Stand-in for XNA's Microsoft.Xna.Framework.GamerServices (the Xbox Live guide, trial and sign-in
// services), which MonoGame does not have. Only the members the game calls are here. The message
// box is a real SDL2 dialog; trial and sign-in answer as an unpaid, signed-out machine would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    public enum MessageBoxIcon { None, Error, Warning, Alert }

    public static class Guide
    {
        static int visibleCount;

        /// <summary>True while a dialog of the guide is open.</summary>
        public static bool IsVisible { get { return visibleCount > 0; } }

        /// <summary>The game runs as a trial unless a test's own call sets this to false.</summary>
        public static bool SimulateTrialMode { get; set; } = true;

        public static bool IsTrialMode { get { return SimulateTrialMode; } }

        /// <summary>Shows the box on a worker task; the callback gets the result when a button is clicked.</summary>
        public static IAsyncResult BeginShowMessageBox(string title, string text, IEnumerable<string> buttons,
            int focusButton, MessageBoxIcon icon, AsyncCallback callback, object state)
        {
            string[] labels = buttons.ToArray();
            System.Threading.Interlocked.Increment(ref visibleCount);
            Task<int?> task = Task.Factory.StartNew(s =>
            {
                try { return ShowSdlMessageBox(title, text, labels, focusButton, icon); }
                finally { System.Threading.Interlocked.Decrement(ref visibleCount); }
            }, state);
            if (callback != null)
                task.ContinueWith(t => callback(t));
            return task;
        }

        /// <summary>The index of the clicked button, null when the box was closed without one.</summary>
        public static int? EndShowMessageBox(IAsyncResult result)
        {
            return ((Task<int?>)result).Result;
        }

        /// <summary>There is one device, a folder on this machine, so it is chosen at once.</summary>
        public static IAsyncResult BeginShowStorageDeviceSelector(AsyncCallback callback, object state)
        {
            Task<StorageDevice> task = Task.Factory.StartNew(s => new StorageDevice(), state);
            if (callback != null)
                task.ContinueWith(t => callback(t));
            return task;
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return ((Task<StorageDevice>)result).Result;
        }

        /// <summary>There is no marketplace here: nothing is sold and the trial stays a trial.</summary>
        public static void ShowMarketplace(PlayerIndex player) { }

        [StructLayout(LayoutKind.Sequential)]
        struct ButtonData { public uint flags; public int buttonid; public IntPtr text; }

        [StructLayout(LayoutKind.Sequential)]
        struct MessageBoxData
        {
            public uint flags; public IntPtr window; public IntPtr title; public IntPtr message;
            public int numbuttons; public IntPtr buttons; public IntPtr colorScheme;
        }

        [DllImport("libSDL2-2.0.so.0", CallingConvention = CallingConvention.Cdecl)]
        static extern int SDL_ShowMessageBox(ref MessageBoxData data, out int buttonid);

        static int? ShowSdlMessageBox(string title, string text, string[] labels, int focusButton, MessageBoxIcon icon)
        {
            var strings = new List<IntPtr>();
            int size = Marshal.SizeOf<ButtonData>();
            IntPtr buttons = Marshal.AllocHGlobal(size * labels.Length);
            try
            {
                for (int i = 0; i < labels.Length; i++)
                {
                    IntPtr label = Marshal.StringToCoTaskMemUTF8(labels[i]);
                    strings.Add(label);
                    // 1 = the button Enter presses
                    Marshal.StructureToPtr(new ButtonData { flags = i == focusButton ? 1u : 0u, buttonid = i, text = label },
                        buttons + i * size, false);
                }
                var data = new MessageBoxData
                {
                    // SDL's error, warning and information flags
                    flags = icon == MessageBoxIcon.Error ? 0x10u : icon == MessageBoxIcon.Warning ? 0x20u : 0x40u,
                    title = Marshal.StringToCoTaskMemUTF8(title),
                    message = Marshal.StringToCoTaskMemUTF8(text),
                    numbuttons = labels.Length,
                    buttons = buttons
                };
                strings.Add(data.title);
                strings.Add(data.message);
                int clicked;
                if (SDL_ShowMessageBox(ref data, out clicked) != 0 || clicked < 0)
                    return null;
                return clicked;
            }
            finally
            {
                foreach (IntPtr s in strings)
                    Marshal.FreeCoTaskMem(s);
                Marshal.FreeHGlobal(buttons);
            }
        }
    }

    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public class GamerPrivileges
    {
        public bool AllowPurchaseContent { get; internal set; }
    }

    public class SignedInGamer
    {
        public bool IsSignedInToLive { get; internal set; }
        public GamerPrivileges Privileges { get; } = new GamerPrivileges();
    }

    public class SignedInGamerCollection
    {
        /// <summary>Nobody signs in on this machine.</summary>
        public SignedInGamer this[PlayerIndex index] { get { return null; } }
    }

    public static class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }
}
