/*
 * Stores and fetches string settings in the application's per-user registry data key, using the
 * section as a subkey and the key as the value name. SaveSetting creates the subkey when it is
 * absent, while GetSetting only opens it and returns the default when it is missing.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;


public class RegistryHelper
{
    private static string FormRegKey(String sSect)
    {
        return sSect;
    }

    public static void SaveSetting(String Section, String Key, String Setting)
    {
        RegistryKey hk;
        String sKey;

        sKey = FormRegKey(Section);
        hk = Application.UserAppDataRegistry.CreateSubKey(sKey);
        if (hk == null)
            return;

        try
        {
            hk.SetValue(Key, Setting);

        }
        catch (Exception e)
        {
            MessageBox.Show(e.ToString() + "\nin SaveSetting");
        }
        finally
        {
            hk.Close();
        }

    }

    public static String GetSetting(String Section, String Key, String Default)
    {
        if (Default == null) Default = "";

        RegistryKey hk;
        String sKey;
        Object Setting;

        sKey = FormRegKey(Section);
        hk = Application.UserAppDataRegistry.OpenSubKey(sKey);
        if (hk != null)
        {
            // A missing value yields Default and a stored string comes back as is, but a
            // non-string value, such as a DWORD holding 5, makes the method return null.
            Setting = hk.GetValue(Key, Default);
            hk.Close();
            if (Setting != null)
            {
                if (Setting is string)
                    return (string)Setting;
                else
                    return null;
            }
            else
                return null;
        }
        else
            return Default;

    }


}
