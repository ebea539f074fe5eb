/*
 * Describes a menu entry with checked, enabled and visible state, an icon, text, read-only child
 * items, and a Click event next to OnClicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Teigha.Runtime
{
  public interface IMenuItem
  {
    bool Checked
    {
      get;
      set;
    }
    bool Enabled
    {
      get;
      set;
    }
    Icon Icon
    {
      get;
      set;
    }
    IEnumerable<IMenuItem> Items
    {
      get;
    }
    string Text
    {
      get;
      set;
    }
    bool Visible
    {
      get;
      set;
    }

    event EventHandler Click;
    void OnClicked(EventArgs eventArgs);
  }
}
