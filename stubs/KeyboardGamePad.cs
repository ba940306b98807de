// Stand-in for the Xbox 360 gamepad on a machine that has none: an SDL virtual game controller
// that the keyboard drives, so the game reads it through MonoGame's GamePad like a real pad.
// Keys: arrows = left stick, I J K L = right stick, W A S D = D-pad, Space = A, B = B, X = X,
// Y = Y, Enter = Start, Tab = Back.
using System;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Stubs
{
    public class KeyboardGamePad : GameComponent
    {
        const string Sdl = "libSDL2-2.0.so.0";

        [DllImport(Sdl, CallingConvention = CallingConvention.Cdecl)]
        static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);

        [DllImport(Sdl, CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr SDL_JoystickOpen(int deviceIndex);

        [DllImport(Sdl, CallingConvention = CallingConvention.Cdecl)]
        static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);

        [DllImport(Sdl, CallingConvention = CallingConvention.Cdecl)]
        static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);

        // SDL game-controller button numbers, which a virtual controller maps one to one.
        static readonly (Keys key, int button)[] buttons =
        {
            (Keys.Space, 0), (Keys.B, 1), (Keys.X, 2), (Keys.Y, 3), (Keys.Tab, 4), (Keys.Enter, 6),
            (Keys.W, 11), (Keys.S, 12), (Keys.A, 13), (Keys.D, 14),
        };

        IntPtr joystick;

        public KeyboardGamePad(Game game) : base(game) { }

        public override void Initialize()
        {
            // 1 = SDL_JOYSTICK_TYPE_GAMECONTROLLER: 6 axes, 21 buttons, no hats
            int index = SDL_JoystickAttachVirtual(1, 6, 21, 0);
            if (index >= 0)
                joystick = SDL_JoystickOpen(index);
            base.Initialize();
        }

        public override void Update(GameTime gameTime)
        {
            if (joystick != IntPtr.Zero)
            {
                KeyboardState keys = Keyboard.GetState();
                foreach (var (key, button) in buttons)
                    SDL_JoystickSetVirtualButton(joystick, button, (byte)(keys.IsKeyDown(key) ? 1 : 0));
                // SDL's Y axes grow downward.
                SDL_JoystickSetVirtualAxis(joystick, 0, Axis(keys, Keys.Left, Keys.Right));
                SDL_JoystickSetVirtualAxis(joystick, 1, Axis(keys, Keys.Up, Keys.Down));
                SDL_JoystickSetVirtualAxis(joystick, 2, Axis(keys, Keys.J, Keys.L));
                SDL_JoystickSetVirtualAxis(joystick, 3, Axis(keys, Keys.I, Keys.K));
            }
            base.Update(gameTime);
        }

        static short Axis(KeyboardState keys, Keys negative, Keys positive)
        {
            if (keys.IsKeyDown(negative))
                return short.MinValue;
            if (keys.IsKeyDown(positive))
                return short.MaxValue;
            return 0;
        }
    }
}
