/*
 * Keeps the app's preferences in a string-keyed dictionary that mirrors settings.json under the
 * local app-data folder. The constructor creates the folder and loads the file once. After that,
 * getters read only memory, and each setter updates memory and then rewrites the whole file.
 * Missing keys fall back to fixed defaults.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Collections.Generic;

namespace NetzDesk;

public class SettingsManager
{
    private static SettingsManager? _instance;
    public static SettingsManager Instance => _instance ??= new SettingsManager();

    private readonly string _settingsFilePath;
    /// <summary>
    /// Values loaded from disk arrive as JsonElement, while values set since startup are strings or
    /// boxed ints, so getters handle both.
    /// </summary>
    private Dictionary<string, object> _settings;

    public SettingsManager()
    {
        var appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        var folder = Path.Combine(appData, "NetzDesk");
        Directory.CreateDirectory(folder);
        _settingsFilePath = Path.Combine(folder, "settings.json");
        LoadSettings();
    }

    private void LoadSettings()
    {
        try
        {
            if (File.Exists(_settingsFilePath))
            {
                var json = File.ReadAllText(_settingsFilePath);
                _settings = JsonSerializer.Deserialize<Dictionary<string, object>>(json) ?? new();
            }
            else
            {
                _settings = new();
            }
        }
        catch
        {
            // An unreadable or malformed file leaves an empty dictionary, so every getter returns
            // its default.
            _settings = new();
        }
    }

    private void SaveSettings()
    {
        try
        {
            var json = JsonSerializer.Serialize(_settings);
            // If this write fails, the error is dropped and the new value lives only in memory
            // until the app closes.
            File.WriteAllText(_settingsFilePath, json);
        }
        catch { }
    }

    public string GetThemePreference()
    {
        if (_settings.TryGetValue("AppTheme", out var val))
        {
            return val.ToString()!;
        }
        return "Default";
    }

    public void SetThemePreference(string theme)
    {
        _settings["AppTheme"] = theme;
        SaveSettings();
    }

    public int GetUpdateInterval()
    {
        if (_settings.TryGetValue("UpdateInterval", out var val))
        {
            // Loaded numbers are read directly. An int stored by SetUpdateInterval fails this test
            // and is parsed from its text instead, so 750 becomes "750" and then 750 again.
            if (val is JsonElement jsonElement && jsonElement.TryGetInt32(out int intVal))
            {
                return intVal;
            }
            if (int.TryParse(val.ToString(), out int parsedVal))
            {
                return parsedVal;
            }
        }
        return 1000; // Default 1 second
    }

    public void SetUpdateInterval(int ms)
    {
        _settings["UpdateInterval"] = ms;
        SaveSettings();
    }

    public string GetDataUnitPreference()
    {
        if (_settings.TryGetValue("DataUnit", out var val))
        {
            return val.ToString()!;
        }
        return "Auto";
    }

    public void SetDataUnitPreference(string unit)
    {
        _settings["DataUnit"] = unit;
        SaveSettings();
    }
}
