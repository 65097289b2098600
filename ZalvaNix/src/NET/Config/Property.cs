/*
 * Describes one named entry of a PropertyContainer for property-grid style editing. GetValue and
 * SetValue use the container's slot under the descriptor's Name, and SetValue also copies the
 * value into the static Settings table.
 */
using System;
using System.ComponentModel;

namespace ZalvaNix.NET.Config {
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public class Property : PropertyDescriptor {
    /// <summary>
    /// Shared by all instances and used by SetValue without a null check, so it must be assigned
    /// before a writable property is set.
    /// </summary>
    public static SettingsHashtable Settings;
    private Type type;
    private bool readOnly;
    public string _description;
    public string _category;
    public bool? _visible = null;

    public Property(string name, Type type, bool readOnly, string description, string category, bool? visible)
      : base(name, null) {
      this.type = type;
      this.readOnly = readOnly;
      this._description = description;
      this._category = category;
      this._visible = visible;
    }

    public override bool IsReadOnly {
      get {
        return this.readOnly;
      }
    }

    public override Type PropertyType {
      get {
        return this.type;
      }
    }

    /// <summary>
    /// Fixed to PropertyContainer, matching the cast GetValue and SetValue apply to their
    /// component.
    /// </summary>
    public override Type ComponentType {
      get {
        return typeof(PropertyContainer);
      }
    }

    public override string DisplayName {
      get {
        return this.Name;
      }
    }

    public override bool CanResetValue(object component) {
      return false;
    }

    public override void ResetValue(object component) {
    }

    public override bool ShouldSerializeValue(object component) {
      return true;
    }

    #region Standard Implementation "description", "category", "visible"

    public override string Description { get { return this._description; } }
    public override string Category { get { return this._category; } }
    /// <summary>
    /// A null _visible counts as visible, so only an explicit false hides the property.
    /// </summary>
    public override bool IsBrowsable {
      get {
        if (!this._visible.HasValue) return true;
        else return this._visible.Value;
      }
    }

    #endregion

    public override object GetValue(object component) {
      PropertyContainer container = component as PropertyContainer;
      if (container == null) throw new Exception("Invalid component type");
      return container[this.Name];
    }

    public override void SetValue(object component, object value) {
      if (this.readOnly) throw new InvalidOperationException();

      PropertyContainer container = component as PropertyContainer;
      if (container == null) throw new Exception("Invalid component type");
      container[this.Name] = value;

      // Goes through SettingsHashtable's indexer, whose Item rules can drop the value while the
      // container above already keeps it.
      Settings[this.Name] =  value;
    }
  }
}
