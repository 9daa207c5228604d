/*
 * Makes an ApplicationSettingsBase keep its properties as values under a per-user registry key.
 * Register prepares XML serializers for property types that are neither enums nor elementary, then
 * attaches two handlers. After the normal load, values found in the registry overwrite the loaded
 * ones. On save, every property is written to the registry and the regular save is cancelled.
 * Serialize and Deserialize are paired conversions, so each type must be mapped the same way in
 * both.
 */
namespace GUILib;  
  using System;
  using System.Collections.Generic;
  using System.Configuration;
  using System.IO;
  using System.Linq;
  using System.Reflection;
  using System.Text;
  using System.Xml.Serialization;
  using Microsoft.Win32;

  public static class RegistrySettingsAdapter
  {
    /// <summary>
    /// Shared by all calls to Register and read by Serialize and Deserialize for non-elementary
    /// types; a type absent here makes the dictionary lookup throw.
    /// </summary>
    private static readonly Dictionary<Type, XmlSerializer> Serializers = new Dictionary<Type, XmlSerializer>();
    /// <summary>
    /// These types are converted by hand; anything else, such as DateTime or decimal, goes through
    /// XmlSerializer.
    /// </summary>
    private static readonly HashSet<Type> ElementaryTypes = new HashSet<Type>()
    {
      typeof (bool),
      typeof (sbyte),
      typeof (byte),
      typeof (short),
      typeof (ushort),
      typeof (char),
      typeof (int),
      typeof (uint),
      typeof (long),
      typeof (ulong),
      typeof (float),
      typeof (double),
      typeof (string)
    };

    /// <summary>
    /// Reads from the assembly that contains this class, not from the calling application, and
    /// returns null when the attribute is absent.
    /// </summary>
    private static T GetExecutingAssemblyAttribute<T>() where T : Attribute
    {
      return (T) Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (T), false).FirstOrDefault();
    }

    private static string AssemblyProduct
    {
      get
      {
        AssemblyProductAttribute executingAssemblyAttribute = RegistrySettingsAdapter.GetExecutingAssemblyAttribute<AssemblyProductAttribute>();
        if (executingAssemblyAttribute == null)
          return string.Empty;
        return executingAssemblyAttribute.Product;
      }
    }

    private static string AssemblyVersion
    {
      get
      {
        AssemblyInformationalVersionAttribute executingAssemblyAttribute = RegistrySettingsAdapter.GetExecutingAssemblyAttribute<AssemblyInformationalVersionAttribute>();
        if (executingAssemblyAttribute == null)
          return string.Empty;
        return executingAssemblyAttribute.InformationalVersion;
      }
    }

    internal static void Register(ApplicationSettingsBase settings, string subKeyName)
    {
      foreach (SettingsProperty property in settings.Properties)
      {
        Type propertyType = property.PropertyType;
        // The ContainsKey check lets repeated calls and several settings classes share one
        // serializer per type.
        if (!propertyType.IsEnum && !RegistrySettingsAdapter.ElementaryTypes.Contains(propertyType) && !RegistrySettingsAdapter.Serializers.ContainsKey(propertyType))
          RegistrySettingsAdapter.Serializers.Add(propertyType, new XmlSerializer(propertyType));
      }
      // Builds a path under HKEY_CURRENT_USER from a fixed prefix, the product name plus the
      // informational version, and subKeyName.
      string fullKeyName = Path.Combine(new string[4]
      {
        "Software",
        "ZalvoVio",
        RegistrySettingsAdapter.AssemblyProduct + " " + RegistrySettingsAdapter.AssemblyVersion,
        subKeyName
      });
      // Runs after the normal provider has loaded. A missing key leaves those values untouched,
      // and only properties with a matching value name are replaced.
      settings.SettingsLoaded += (o, e) =>
      {
        RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(fullKeyName, false);
        if (registryKey == null)
          return;
        HashSet<string> keyNames = new HashSet<string>(registryKey.GetValueNames());
        using (registryKey)
        {
          foreach (SettingsProperty property in settings.Properties)
          {
            if (keyNames.Contains(property.Name))
              settings[property.Name] = RegistrySettingsAdapter.Deserialize(property, registryKey.GetValue(property.Name));
          }
        }
      };
      settings.SettingsSaving += (o, e) =>
      {
        // Respects a cancel set by another handler. Setting Cancel here stops the base Save from
        // writing through its own providers, so only the registry is updated.
        if (e.Cancel)
          return;
        e.Cancel = true;
        // Opens the key writable if it exists, otherwise creates it along with any missing parent
        // keys.
        RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(fullKeyName, true) ?? Registry.CurrentUser.CreateSubKey(fullKeyName);
        if (registryKey == null)
          return;
        using (registryKey)
        {
          foreach (SettingsProperty property in settings.Properties)
            registryKey.SetValue(property.Name, RegistrySettingsAdapter.Serialize(property, settings[property.Name]));
        }
      };
    }

    /// <summary>
    /// Reverses Serialize. DWORD data comes back as a boxed int and is narrowed, byte arrays are
    /// rebuilt with BitConverter, and enums are parsed from the stored number's text: 2 becomes
    /// "2", then the member whose value is 2.
    /// </summary>
    private static object Deserialize(SettingsProperty property, object value)
    {
      Type propertyType = property.PropertyType;
      if (propertyType.IsEnum)
        return Enum.Parse(propertyType, value.ToString());
      if (propertyType == typeof (int) || propertyType == typeof (string))
        return value;
      if (propertyType == typeof (bool))
        return (int) value != 0;
      if (propertyType == typeof (sbyte))
        return (sbyte) (int) value;
      if (propertyType == typeof (byte))
        return (byte) (int) value;
      if (propertyType == typeof (short))
        return (short) (int) value;
      if (propertyType == typeof (ushort))
        return (ushort) (int) value;
      if (propertyType == typeof (char))
        return (char) (int) value;
      if (propertyType == typeof (uint))
        return (uint) (int) value;
      if (propertyType == typeof (long))
        return BitConverter.ToInt64((byte[]) value, 0);
      if (propertyType == typeof (ulong))
        return BitConverter.ToUInt64((byte[]) value, 0);
      if (propertyType == typeof (float))
        return BitConverter.ToSingle((byte[]) value, 0);
      if (propertyType == typeof (double))
        return BitConverter.ToDouble((byte[]) value, 0);
      // The XML string is written into a stream that is rewound to position 0, so the serializer
      // reads from the start.
      using (MemoryStream memoryStream = new MemoryStream())
      {
        StreamWriter streamWriter = new StreamWriter(memoryStream);
        streamWriter.Write((string) value);
        streamWriter.Flush();
        memoryStream.Position = 0L;
        return RegistrySettingsAdapter.Serializers[propertyType].Deserialize(memoryStream);
      }
    }

    /// <summary>
    /// Small integer types, bool and char are widened to int; long, ulong, float and double become
    /// BitConverter byte arrays in the machine's byte order.
    /// </summary>
    private static object Serialize(SettingsProperty property, object value)
    {
      Type propertyType = property.PropertyType;
      if (propertyType.IsEnum)
        return (int) value;
      if (propertyType == typeof (int) || propertyType == typeof (string))
        return value;
      if (propertyType == typeof (bool))
        return (bool) value ? 1 : 0;
      if (propertyType == typeof (sbyte))
        return (int) (sbyte) value;
      if (propertyType == typeof (byte))
        return (int) (byte) value;
      if (propertyType == typeof (short))
        return (int) (short) value;
      if (propertyType == typeof (ushort))
        return (int) (ushort) value;
      if (propertyType == typeof (char))
        return (int) (char) value;
      if (propertyType == typeof (uint))
        return (int) (uint) value;
      if (propertyType == typeof (long))
        return BitConverter.GetBytes((long) value);
      if (propertyType == typeof (ulong))
        return BitConverter.GetBytes((ulong) value);
      if (propertyType == typeof (float))
        return BitConverter.GetBytes((float) value);
      if (propertyType == typeof (double))
        return BitConverter.GetBytes((double) value);
      using (MemoryStream memoryStream = new MemoryStream())
      {
        RegistrySettingsAdapter.Serializers[propertyType].Serialize(memoryStream, value);
        memoryStream.Position = 0L;
        // The serializer's bytes are decoded as UTF-8, and the XML is stored as a registry string.
        return new StreamReader(memoryStream, Encoding.UTF8).ReadToEnd();
      }
    }
  }
