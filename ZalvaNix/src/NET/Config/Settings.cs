/*
 * Stores typed setting values with optional metadata, a read-only flag and range limits. Item<T>
 * wraps one value and enforces those rules in its Value setter by silently keeping the old value.
 * SettingsHashtable keeps Items under keys, wraps a plain value into a matching Item on first
 * assignment, updates that Item afterwards, and unwraps it again on read.
 */
using System;
using System.Collections;

namespace ZalvaNix.NET.Config {
  public class SettingsMetaData {
    public string Description = string.Empty;
    public string Category = string.Empty;
    public string Tag = string.Empty;
    public bool? Visible = null;

    /// <summary>
    /// Null strings become empty strings, so readers of the text fields never get null; Visible
    /// stays nullable.
    /// </summary>
    public SettingsMetaData(string Description, string Category, string Tag, bool? Visible) {
      this.Description = Description != null ? Description : string.Empty;
      this.Category = Category != null ? Category : string.Empty;
      this.Tag = Tag != null ? Tag : string.Empty;
      this.Visible = Visible;
    }

    public SettingsMetaData() {
    }
  }

  public class Item<T> {
    /// <summary>
    /// The constructor replaces this default only with a non-null argument, so MetaData is null
    /// only if null is assigned through its setter.
    /// </summary>
    private SettingsMetaData _metaData = new SettingsMetaData();
    private T _value = default(T);
    private T _minvalue = default(T);
    private T _maxvalue = default(T);

    /// <summary>
    /// Value is assigned before Readonly is set, so a read-only flag does not block the initial
    /// value; with a nullable T the limits are still null at that point too.
    /// </summary>
    public Item(string Name, T Value, DateTime? ModifiedDate, bool? Readonly, T MinValue, T MaxValue, T Default, SettingsMetaData MetaData) {
      this.Name = Name;
      this.Value = Value;
      this.ModifiedDate = ModifiedDate;
      this.Readonly = Readonly;
      this.MinValue = MinValue;
      this.MaxValue = MaxValue;
      this.Default = Default;
      if (MetaData != null) this.MetaData = MetaData;
    }

    public SettingsMetaData MetaData {
      get { return _metaData; }
      set { _metaData = value;  }
    }

    public string Name { get; set; }

    public T Value {
      get {
        return _value;
      }
      set {
        // A null assignment is ignored, so Value can't be cleared through the setter.
        if (value != null) {
          if (Readonly == null || Readonly.Value == false) {
            bool allowSetValue = true;
            // A boxed int matches int?, so this branch covers int items; types such as string or
            // bool skip range checks entirely.
            if (value is int?) {
              // With MinValue 1 and MaxValue 10, assigning 0 or 11 clears allowSetValue and the
              // previous value stays, while 10 is accepted because both bounds are inclusive.
              if (MinValue != null) {
                if ((MinValue as int?).Value > (value as int?).Value) { allowSetValue = false; }
              }

              if (MaxValue != null) {
                if ((MaxValue as int?).Value < (value as int?).Value) { allowSetValue = false; }
              }
            } else if (value is double?) {
              if (MinValue != null) {
                if ((MinValue as double?).Value > (value as double?).Value) { allowSetValue = false; }
              }

              if (MaxValue != null) {
                if ((MaxValue as double?).Value < (value as double?).Value) { allowSetValue = false; }
              }
            } else if (value is DateTime?) {
              if (MinValue != null) {
                if ((MinValue as DateTime?).Value > (value as DateTime?).Value) { allowSetValue = false; }
              }

              if (MaxValue != null) {
                if ((MaxValue as DateTime?).Value < (value as DateTime?).Value) { allowSetValue = false; }
              }
            }

            if (allowSetValue) _value = value;
          }
        }
      }
    }

    public DateTime? ModifiedDate { get; set; }

    public bool? Readonly { get; set; }

    public T MinValue {
      get {
        return _minvalue;
      }
      set {
        if (value != null) {
          // Only int, double and DateTime bounds are kept; null or another type leaves the old
          // bound in place, so a bound once set can't be removed here.
          if (value is int? || value is double? || value is DateTime?) {
            _minvalue = value;
          }
        }
      }
    }

    public T MaxValue {
      get {
        return _maxvalue;
      }
      set {
        if (value != null) {
          if (value is int? || value is double? || value is DateTime?) {
            _maxvalue = value;
          }
        }
      }
    }

    public T Default { get; set; }
  }

  [Serializable]
  public class SettingsHashtable : Hashtable {
    public override void Add(object key, object value) {
      // Add overwrites an existing key where Hashtable.Add would throw. base[key] is Hashtable's
      // own indexer, so the value is stored as given and not wrapped in an Item.
      base[key] = value;
    }

    /// <summary>
    /// Returns the raw stored object, the Item itself, without the unwrapping of the one-argument
    /// indexer; argument is not used.
    /// </summary>
    public object this[object key, object argument] {
      get {
        return base[key];
      }
      // Private and empty, so this indexer is read-only from outside.
      private set {
      }
    }

    public override object this[object key] {
      get {
        // base[key] is Hashtable's own indexer, so it returns the stored Item, or null when the
        // key is missing.
        if (base[key] == null) throw new Exception("Item doesn't exist.");

        // Int items come back as a plain int through Value.Value; the other kinds return their
        // Value as is.
        if (base[key] is Item<int?>) {
          return (base[key] as Item<int?>).Value.Value;
        } else if (base[key] is Item<string>) {
          return (base[key] as Item<string>).Value;
        } else if (base[key] is Item<bool?>) {
          return (base[key] as Item<bool?>).Value;
        } else if (base[key] is Item<double?>) {
          return (base[key] as Item<double?>).Value;
        } else if (base[key] is Item<System.Drawing.Color?>) {
          return (base[key] as Item<System.Drawing.Color?>).Value;
        } else if (base[key] is Item<System.DateTime?>) {
          return (base[key] as Item<System.DateTime?>).Value;
        } else if (base[key] is Item<System.Drawing.Font>) {
          return (base[key] as Item<System.Drawing.Font>).Value;
        } else {
          // Reached for a value stored raw through Add, or for an Item of a type not listed above.
          return null;
        }
      }
      set {
        // A new key gets an Item of the value's runtime type with no limits, read-only flag or
        // metadata; a value of any other type is not stored.
        if (base[key] == null) {
          if (value is int) {
            base[key] = new Item<int?>(key.ToString(), (int)value, null, null, null, null, null, null);
          } else if (value is string) {
            base[key] = new Item<string>(key.ToString(), (string)value, null, null, null, null, null, null);
          } else if (value is bool) {
            base[key] = new Item<bool?>(key.ToString(), (bool)value, null, null, null, null, null, null);
          } else if (value is double) {
            base[key] = new Item<double?>(key.ToString(), (double)value, null, null, null, null, null, null);
          } else if (value is System.Drawing.Color) {
            base[key] = new Item<System.Drawing.Color?>(key.ToString(), (System.Drawing.Color)value, null, null, null, null, null, null);
          } else if (value is DateTime) {
            base[key] = new Item<DateTime?>(key.ToString(), (DateTime)value, null, null, null, null, null, null);
          } else if (value is System.Drawing.Font) {
            base[key] = new Item<System.Drawing.Font>(key.ToString(), (System.Drawing.Font)value, null, null, null, null, null, null);
          }
        } else {
          // An existing key goes through the Item's Value setter, so read-only and range rules
          // apply, and a value of another type makes the cast throw.
          if (base[key] is Item<int?>) {
            (base[key] as Item<int?>).Value = (int?)value;
          } else if (base[key] is Item<string>) {
            (base[key] as Item<string>).Value = (string)value;
          } else if (base[key] is Item<bool?>) {
            (base[key] as Item<bool?>).Value = (bool)value;
          } else if (base[key] is Item<double?>) {
            (base[key] as Item<double?>).Value = (double)value;
          } else if (base[key] is Item<System.Drawing.Color?>) {
            (base[key] as Item<System.Drawing.Color?>).Value = (System.Drawing.Color)value;
          } else if (base[key] is Item<System.DateTime?>) {
            (base[key] as Item<System.DateTime?>).Value = (System.DateTime)value;
          } else if (base[key] is Item<System.Drawing.Font>) {
            (base[key] as Item<System.Drawing.Font>).Value = (System.Drawing.Font)value;
          }
        }
      }
    }
  }
}
