using UnityEngine;

// The app is made for Android, so the ad calls show.
Application.platform = RuntimePlatform.Android;
Host.Run(args);
