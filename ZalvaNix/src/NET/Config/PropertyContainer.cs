/*
 * Holds setting values keyed by name and exposes them to the component model as properties. Values
 * live in the dictionary itself, while AddProperty registers a descriptor per name; GetProperties
 * pairs the two, and GetPropertyOwner returns this container so the descriptors read and write
 * back into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZalvaNix.NET.Config {
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public class PropertyContainer : Dictionary<string, Object>, ICustomTypeDescriptor {
    Dictionary<string, Property> propertiesDefinition = new Dictionary<string, Property>();

    public PropertyContainer() {
    }

    public void AddProperty(Property property) {
      // Dictionary.Add throws ArgumentException when a descriptor with the same Name is already
      // registered.
      this.propertiesDefinition.Add(property.Name, property);
    }

    #region implementation of ICustomTypeDescriptor

    public AttributeCollection GetAttributes() {
      return TypeDescriptor.GetAttributes(this, true);
    }

    public string GetClassName() {
      return TypeDescriptor.GetClassName(this, true);
    }

    public string GetComponentName() {
      return TypeDescriptor.GetComponentName(this);
    }

    public TypeConverter GetConverter() {
      return TypeDescriptor.GetConverter(this, true);
    }

    public PropertyDescriptor GetDefaultProperty() {
      return TypeDescriptor.GetDefaultProperty(this, true);
    }

    public object GetEditor(Type editorBaseType) {
      return TypeDescriptor.GetEditor(this, editorBaseType, true);
    }

    public EventDescriptor GetDefaultEvent() {
      return TypeDescriptor.GetDefaultEvent(this, true);
    }

    public EventDescriptorCollection GetEvents(Attribute[] attributes) {
      return TypeDescriptor.GetEvents(this, attributes, true);
    }

    public EventDescriptorCollection GetEvents() {
      return TypeDescriptor.GetEvents(this, true);
    }

    public object GetPropertyOwner(PropertyDescriptor pd) {
      return this;
    }

    #region GetProperties

    public PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
      // The attribute filter is ignored, so filtered and unfiltered requests return the same set.
      return GetProperties();
    }
    

    public PropertyDescriptorCollection GetProperties() {
      PropertyDescriptorCollection pdc = new PropertyDescriptorCollection(null);

      // A key is listed only when it has both a value and a descriptor, in the dictionary's
      // enumeration order; a descriptor without a value is left out.
      foreach (var p in this) {
        Property pd;
        if (this.propertiesDefinition.TryGetValue(p.Key, out pd)) {
          pdc.Add(pd);
        }
      }

      return pdc;
    }

    #endregion

    #endregion

  }
}
