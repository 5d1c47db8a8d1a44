// Stand-in for the local-notification plugin (LocalNotification): notifications are kept in a list
// that can be read back (LocalNotification.Scheduled, .Channels) and each one scheduled or cancelled
// is written to the console; nothing is shown.
using System;
using System.Collections.Generic;
using UnityEngine;

public class LocalNotification
{
    /// <summary>A button on a notification (no caller names a value).</summary>
    public enum Action
    {
    }

    /// <summary>A channel's importance (no caller names a value).</summary>
    public enum Importance
    {
    }

    /// <summary>One notification as it was scheduled.</summary>
    public sealed class Notification
    {
        public int id;
        /// <summary>Time from scheduling to when it would show.</summary>
        public TimeSpan delay;
        /// <summary>Time between repeats; zero when it does not repeat.</summary>
        public TimeSpan repeatDelay;
        public DateTime scheduledAt;
        public string title;
        public string body;
        public Color32 mediumIconColour;
        public bool showInForeground;
        public bool usesSound;
        public bool usesVibration;
        public string largeIcon;
        public string channelId;
        public string smallIcon;
        public Action[] actions;

        public bool repeating { get { return repeatDelay > TimeSpan.Zero; } }
    }

    /// <summary>One notification channel as it was created.</summary>
    public sealed class Channel
    {
        public string id;
        public string name;
        public string description;
        public Color32 lightColor;
        public bool showLights;
        public string soundResource;
        public Importance importance;
        public bool usesVibration;
        public long[] vibrationPattern;
    }

    private static readonly List<Notification> s_scheduled = new List<Notification>();
    private static readonly List<Channel> s_channels = new List<Channel>();

    /// <summary>The notifications waiting to show, in the order they were scheduled.</summary>
    public static IReadOnlyList<Notification> Scheduled
    {
        get { lock (s_scheduled) return s_scheduled.ToArray(); }
    }

    /// <summary>The channels created so far.</summary>
    public static IReadOnlyList<Channel> Channels
    {
        get { lock (s_channels) return s_channels.ToArray(); }
    }

    // ---- one-off notifications; a time given as a number is a delay in milliseconds ----

    public static int SendNotification(int id, long fireTime, string title, string body, Color32 mediumIconColour,
        bool showInFg = true, bool usesSound = true, bool usesVibration = true, string largeIcon = null,
        string channelId = null, string smallIcon = null, params Action[] actions)
    {
        return Schedule(id, TimeSpan.FromMilliseconds(fireTime), TimeSpan.Zero, title, body, mediumIconColour,
            showInFg, usesSound, usesVibration, largeIcon, channelId, smallIcon, actions);
    }

    public static int SendNotification(int id, TimeSpan fireTimeSpan, string title, string body, Color32 mediumIconColour,
        bool showInFg = true, bool usesSound = true, bool usesVibration = true, string largeIcon = null,
        string channelId = null, string smallIcon = null, params Action[] actions)
    {
        return Schedule(id, fireTimeSpan, TimeSpan.Zero, title, body, mediumIconColour,
            showInFg, usesSound, usesVibration, largeIcon, channelId, smallIcon, actions);
    }

    /// <summary>Without an id: a new one is made, and returned.</summary>
    public static int SendNotification(TimeSpan fireTimeSpan, string title, string body, Color32 mediumIconColour,
        bool showInFg = true, bool usesSound = true, bool usesVibration = true, string largeIcon = null,
        string channelId = null, string smallIcon = null, params Action[] actions)
    {
        return Schedule(NewId(), fireTimeSpan, TimeSpan.Zero, title, body, mediumIconColour,
            showInFg, usesSound, usesVibration, largeIcon, channelId, smallIcon, actions);
    }

    // ---- repeating notifications ----

    public static int SendRepeatingNotification(int id, long fireTime, long repeatDelay, string title, string body,
        Color32 mediumIconColour, bool showInFg = true, bool usesSound = true, bool usesVibration = true,
        string largeIcon = null, string channelId = null, string smallIcon = null, params Action[] actions)
    {
        return Schedule(id, TimeSpan.FromMilliseconds(fireTime), TimeSpan.FromMilliseconds(repeatDelay), title, body,
            mediumIconColour, showInFg, usesSound, usesVibration, largeIcon, channelId, smallIcon, actions);
    }

    public static int SendRepeatingNotification(int id, TimeSpan fireTimeSpan, TimeSpan repeatDelayTimeSpan, string title,
        string body, Color32 mediumIconColour, bool showInFg = true, bool usesSound = true, bool usesVibration = true,
        string largeIcon = null, string channelId = null, string smallIcon = null, params Action[] actions)
    {
        return Schedule(id, fireTimeSpan, repeatDelayTimeSpan, title, body, mediumIconColour,
            showInFg, usesSound, usesVibration, largeIcon, channelId, smallIcon, actions);
    }

    /// <summary>Without an id: a new one is made, and returned.</summary>
    public static int SendRepeatingNotification(TimeSpan fireTimeSpan, TimeSpan repeatDelayTimeSpan, string title,
        string body, Color32 mediumIconColour, bool showInFg = true, bool usesSound = true, bool usesVibration = true,
        string largeIcon = null, string channelId = null, string smallIcon = null, params Action[] actions)
    {
        return Schedule(NewId(), fireTimeSpan, repeatDelayTimeSpan, title, body, mediumIconColour,
            showInFg, usesSound, usesVibration, largeIcon, channelId, smallIcon, actions);
    }

    /// <summary>Removes the notification with that id, if one is scheduled.</summary>
    public static void CancelNotification(int id)
    {
        lock (s_scheduled)
            if (s_scheduled.RemoveAll(n => n.id == id) > 0)
                Debug.Log("[LocalNotification] cancel " + id);
    }

    /// <summary>Removes every notification.</summary>
    public static void ClearNotifications()
    {
        lock (s_scheduled)
            s_scheduled.Clear();
    }

    /// <summary>Whether the user lets the app show notifications: always yes here.</summary>
    public static bool EnableNotifications()
    {
        return true;
    }

    /// <summary>Creates (or replaces) the channel with that id.</summary>
    public static void CreateChannel(string channelID, string name, string description, Color32 lightColor,
        bool showLights = true, string soundResource = null, Importance importance = default(Importance),
        bool usesVibration = true, long[] vibrationPattern = null)
    {
        var channel = new Channel
        {
            id = channelID,
            name = name,
            description = description,
            lightColor = lightColor,
            showLights = showLights,
            soundResource = soundResource,
            importance = importance,
            usesVibration = usesVibration,
            vibrationPattern = vibrationPattern,
        };
        lock (s_channels)
        {
            s_channels.RemoveAll(c => c.id == channelID);
            s_channels.Add(channel);
        }
    }

    /// <summary>Keeps the notification, replacing one with the same id, and returns its id.</summary>
    private static int Schedule(int id, TimeSpan delay, TimeSpan repeatDelay, string title, string body, Color32 colour,
        bool showInFg, bool usesSound, bool usesVibration, string largeIcon, string channelId, string smallIcon,
        Action[] actions)
    {
        var n = new Notification
        {
            id = id,
            delay = delay,
            repeatDelay = repeatDelay,
            scheduledAt = DateTime.Now,
            title = title,
            body = body,
            mediumIconColour = colour,
            showInForeground = showInFg,
            usesSound = usesSound,
            usesVibration = usesVibration,
            largeIcon = largeIcon,
            channelId = channelId,
            smallIcon = smallIcon,
            actions = actions ?? new Action[0],
        };
        lock (s_scheduled)
        {
            s_scheduled.RemoveAll(x => x.id == id);
            s_scheduled.Add(n);
        }
        Debug.Log("[LocalNotification] schedule " + id + " in " + delay + (n.repeating ? " every " + repeatDelay : "") + ": " + title + ": " + body);
        return id;
    }

    private static int NewId()
    {
        lock (s_scheduled)
        {
            int max = 0;
            foreach (Notification n in s_scheduled)
                max = Math.Max(max, n.id);
            return max + 1;
        }
    }
}
