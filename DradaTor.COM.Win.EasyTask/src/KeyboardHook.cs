/*
 * Registers system-wide hotkeys through the Win32 RegisterHotKey API against a hidden native
 * window. It raises KeyPressed when Windows delivers WM_HOTKEY to that window. Each registration
 * uses a new id. The inner window's event is forwarded through the outer one, so callers subscribe
 * only to KeyboardHook.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DradaTor.COM.Win.EasyTask
{
  public sealed class KeyboardHook : IDisposable
  {
    // Registers a hot key with Windows.
    [DllImport("user32.dll")]
    private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);
    // Unregisters the hot key with Windows.
    [DllImport("user32.dll")]
    private static extern bool UnregisterHotKey(IntPtr hWnd, int id);


    /// <summary>
    /// Represents the window that is used internally to get the messages.
    /// </summary>
    private class Window : NativeWindow, IDisposable
    {
      /// <summary>
      /// Message that Windows delivers to the registering window when a registered hotkey is
      /// pressed.
      /// </summary>
      private static int WM_HOTKEY = 0x0312;

      public Window()
      {
        // create the handle for the window; Mono cannot create one without a caption, so it gets an empty one.
        CreateParams cp = new CreateParams();
        cp.Caption = "";
        this.CreateHandle(cp);
      }

      /// <summary>
      /// Overridden to get the notifications.
      /// </summary>
      /// <param name="m"></param>
      protected override void WndProc(ref Message m)
      {
        base.WndProc(ref m);

        // check if we got a hot key pressed.
        if (m.Msg == WM_HOTKEY)
        {
          // get the keys.
          Keys key = (Keys)(((int)m.LParam >> 16) & 0xFFFF);
          // WM_HOTKEY carries the modifiers in the low word of lParam and the virtual key in the
          // high word; virtual-key codes equal the Keys values.
          ModifierKeys modifier = (ModifierKeys)((int)m.LParam & 0xFFFF);

          // invoke the event to notify the parent.
          if (KeyPressed != null)
            KeyPressed(this, new KeyPressedEventArgs(modifier, key));
        }
      }

      public event EventHandler<KeyPressedEventArgs> KeyPressed;

      #region IDisposable Members

      public void Dispose()
      {
        this.DestroyHandle();
      }

      #endregion
    }

    /// <summary>
    /// Id of the latest registration; ids start at 1 and grow with every RegisterHotKey call,
    /// including failed ones.
    /// </summary>
    private int _currentId;
    private ModifierKeys _currentModifier;
    private Keys _currentKey;

    public ModifierKeys CurrentModifier
    {
      get { return this._currentModifier; }
    }

    public Keys CurrentKey
    {
      get { return this._currentKey; }
    }

    /// <summary>
    /// The _window field initializer runs before this constructor body, so the window already
    /// exists when the handler is attached.
    /// </summary>
    public KeyboardHook()
    {
      // register the event of the inner native window.
      _window.KeyPressed += delegate(object sender, KeyPressedEventArgs args)
      {
        if (KeyPressed != null)
          KeyPressed(this, args);
      };
    }

    /// <summary>
    /// Registers a hot key in the system.
    /// </summary>
    /// <param name="modifier">The modifiers that are associated with the hot key.</param>
    /// <param name="key">The key itself that is associated with the hot key.</param>
    public void RegisterHotKey(ModifierKeys modifier, Keys key)
    {
      // increment the counter.
      _currentId++;

      // register the hot key.
      if (!RegisterHotKey(_window.Handle, _currentId, (uint)modifier, (uint)key))
      {
        // On failure the stored key and modifier keep their earlier values, which are None after
        // UnregisterHotKey.
        MessageBox.Show("Registration of \"New Task\" global HotKey failed. This is because specified hotkey is already allocated by other application. Please, try to go to Configuration and set different HotKey.", "HotKey registration failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        _currentKey = key;
        _currentModifier = modifier;
      }
    }

    /// <summary>
    /// A hot key has been pressed.
    /// </summary>
    public event EventHandler<KeyPressedEventArgs> KeyPressed;

    #region IDisposable Members

    public void Dispose()
    {
      // unregister all the registered hot keys.
      for (int i = _currentId; i > 0; i--)
      {
        // Releases every id ever used, from the newest down to 1; ids already released simply
        // return false, which is ignored.
        UnregisterHotKey(_window.Handle, i);
      }

      // dispose the inner native window.
      _window.Dispose();
    }

    /// <summary>
    /// Releases only the latest id and clears the stored key and modifier.
    /// </summary>
    public void UnregisterHotKey()
    {
      UnregisterHotKey(_window.Handle, _currentId);
      this._currentModifier = ModifierKeys.None;
      this._currentKey = Keys.None;
    }

    #endregion

    private Window _window = new Window();
  }

  /// <summary>
  /// Event Args for the event that is fired after the hot key has been pressed.
  /// </summary>
  public class KeyPressedEventArgs : EventArgs
  {
    private ModifierKeys _modifier;
    private Keys _key;

    public KeyPressedEventArgs(ModifierKeys modifier, Keys key)
    {
      _modifier = modifier;
      _key = key;
    }

    public ModifierKeys Modifier
    {
      get { return _modifier; }
    }

    public Keys Key
    {
      get { return _key; }
    }
  }

  /// <summary>
  /// The modifiers of a hot key, with the values of the Win32 MOD_ flags.
  /// </summary>
  [Flags]
  public enum ModifierKeys : uint
  {
    None = 0,
    Alt = 1,
    Control = 2,
    Shift = 4,
    Win = 8
  }
}
