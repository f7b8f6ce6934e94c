/*
 * Saves and restores a subclass's public properties in PlayerPrefs by reflection, using each
 * property's name as the key. Load first checks a flag stored under the type's name: if it is
 * missing, Load sets it, calls Init and then Save, so the in-memory defaults become the first
 * stored state; otherwise it reads every property back. Arrays are stored as a name_length key
 * plus one key per element. Neither method calls PlayerPrefs.Save.
 */
using UnityEngine;
using System;
using System.Reflection;

public class MySerializable
{
    /// <summary>
    /// Runs once per type, on the first Load, just before the initial Save; the base version does
    /// nothing.
    /// </summary>
    public virtual void Init()
    {
    }

    public void Load()
    {
        Type t = this.GetType();

        // The flag key is the type's short name, so it shares the key space with any property of
        // the same name; -1 means no save has happened yet.
        int firstLoad = PlayerPrefs.GetInt(t.Name, -1);
        if (firstLoad == -1)
        {
            Debug.Log("first Load(), save:" + t.Name);
            // The flag is written before Init and Save, so if either throws, later Loads still
            // take the read path.
            PlayerPrefs.SetInt(t.Name, 1);
            this.Init();
            this.Save();
            return;
        }

        PropertyInfo[] pis = t.GetProperties();
        foreach (PropertyInfo pi in pis)
        {
            LoadProperty(pi);
        }
    }

    void LoadProperty(PropertyInfo pi)
    {
        if (pi.PropertyType == typeof(int) || pi.PropertyType == typeof(short))
        {
            // A missing key yields -1, converted to int or short by ChangeType.
            pi.SetValue(this, Convert.ChangeType(PlayerPrefs.GetInt(pi.Name, -1), pi.PropertyType), null);
        }
        else if (pi.PropertyType == typeof(bool))
        {
            bool value = PlayerPrefs.GetInt(pi.Name) == 0 ? false : true;
            pi.SetValue(this, value, null);
        }
        else if (pi.PropertyType == typeof(double) || pi.PropertyType == typeof(float))
        {
            pi.SetValue(this, PlayerPrefs.GetFloat(pi.Name), null);
        }
        else if (pi.PropertyType == typeof(string))
        {
            pi.SetValue(this, PlayerPrefs.GetString(pi.Name), null);
        }
        else if (pi.PropertyType == typeof(int[]) || pi.PropertyType == typeof(short[]))
        {

            Array array = pi.GetValue(this, null) as Array;
            string strLength = pi.Name + "_length";
            // A missing length key gives -1 and a stored 0 also fails the test, so in both cases
            // the array keeps whatever it already held.
            int length = PlayerPrefs.GetInt(strLength, -1);
            if (length > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    // Element keys are the property name plus the index with no separator, such as
                    // highScores3.
                    string itemName = pi.Name + i.ToString();
                    array.SetValue(Convert.ChangeType(PlayerPrefs.GetInt(itemName), pi.PropertyType.GetElementType()), i);
                }
            }
        }
        else if (pi.PropertyType == typeof(string[]))
        {
            Array array = pi.GetValue(this, null) as Array;
            string strLength = pi.Name + "_length";
            int length = PlayerPrefs.GetInt(strLength, -1);
            if (length > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    string itemName = pi.Name + i.ToString();
                    array.SetValue(PlayerPrefs.GetString(itemName), i);
                }
            }
        }
        else if (pi.PropertyType == typeof(float[]) || pi.PropertyType == typeof(double[]))
        {
            Array array = pi.GetValue(this, null) as Array;
            string strLength = pi.Name + "_length";
            int length = PlayerPrefs.GetInt(strLength, -1);
            if (length > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    string itemName = pi.Name + i.ToString();
                    array.SetValue(PlayerPrefs.GetFloat(itemName), i);
                }
            }
        }
        else
        {
            // Unsupported property types are logged and left as they are.
            Debug.LogError("NOT SUPPORT name is " + pi.GetType().Name + " pi" + pi);
        }
    }

    void SaveProperty(PropertyInfo pi)
    {
        if (pi.PropertyType == typeof(int) || pi.PropertyType == typeof(short))
        {
            // A short is widened to Int32 for storage; Load narrows it back with ChangeType.
            PlayerPrefs.SetInt(pi.Name, Convert.ToInt32(pi.GetValue(this, null)));
        }
        else if (pi.PropertyType == typeof(bool))
        {
            bool value = (bool)pi.GetValue(this, null);
            PlayerPrefs.SetInt(pi.Name, value ? 1 : 0);
        }
        else if (pi.PropertyType == typeof(string))
        {
            PlayerPrefs.SetString(pi.Name, (string)pi.GetValue(this, null));
        }
        else if (pi.PropertyType == typeof(double) || pi.PropertyType == typeof(float))
        {
            // A double is stored at single precision, so it comes back rounded to float accuracy.
            PlayerPrefs.SetFloat(pi.Name, Convert.ToSingle(pi.GetValue(this, null)));
        }
        else if (pi.PropertyType == typeof(int[]) || pi.PropertyType == typeof(short[]))
        {
            string strLength = pi.Name + "_length";
            Array array = (Array)pi.GetValue(this, null);
            // Shrinking an array leaves old element keys beyond the new length in storage; Load
            // ignores them because it stops at the stored length.
            PlayerPrefs.SetInt(strLength, array.Length);
            for (int i = 0; i < array.Length; i++)
            {
                PlayerPrefs.SetInt(pi.Name + i.ToString(), Convert.ToInt32(array.GetValue(i)));
            }
        }
        else if (pi.PropertyType == typeof(string[]))
        {
            string strLength = pi.Name + "_length";
            Array array = (Array)pi.GetValue(this, null);
            PlayerPrefs.SetInt(strLength, array.Length);
            for (int i = 0; i < array.Length; i++)
            {
                PlayerPrefs.SetString(pi.Name + i.ToString(), (string)array.GetValue(i));
            }
        }
        else if (pi.PropertyType == typeof(float[]) || pi.PropertyType == typeof(double[]))
        {
            string strLength = pi.Name + "_length";
            Array array = (Array)pi.GetValue(this, null);
            PlayerPrefs.SetInt(strLength, array.Length);
            for (int i = 0; i < array.Length; i++)
            {
                PlayerPrefs.SetFloat(pi.Name + i.ToString(), Convert.ToSingle(array.GetValue(i)));
            }
        }
        else
        {
            Debug.LogError("NOT SUPPORT name is " + pi.GetType().Name + " pi" + pi);
        }
    }

    /// <summary>
    /// Writes every supported public property on each call, with no tracking of which ones changed.
    /// </summary>
    public void Save()
    {
        Type t = this.GetType();
        PropertyInfo[] pis = t.GetProperties();
        foreach (PropertyInfo pi in pis)
        {
            SaveProperty(pi);
        }
    }
}
