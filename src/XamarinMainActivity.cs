using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using Android.Content.Res;
using System;

using Com.Gameloft.Android;
using Android.Views.InputMethods;
using Java.Lang;
using Android.Content.PM;
using ANMP.Android;
using Android.Runtime;
using Android.App;
using Java.IO;
using com.gameloft.android.XamarinLaunchMode;
using Java.Util;
using Javax.Xml.Parsers;
using Javax.Xml.XPath;
using Com.Gameloft.Android.ANMP.GloftA8HM;
using Dalvik.SystemInterop;
using Java.Lang.Reflect;
#if !XA_BETAANDROID
using Com.DeltaDNA.Android;
#endif

using static Com.Gameloft.Android.ANMP.GloftA8HM.Utils.StorageUtils;
using static Com.Gameloft.Android.ANMP.GloftA8HM.DataStorage;



namespace XaLaunchANMP
{
	[Activity(Label = "@string/icon_label", MainLauncher = true, ScreenOrientation = ScreenOrientation.SensorLandscape, Theme = "@style/Theme.acp.notitlebar.fullscreen", LaunchMode = LaunchMode.SingleTop, ResizeableActivity = false, MultiProcess = false, Name = "com.gameloft.android.XamarinMainActivity", ConfigurationChanges = Android.Content.PM.ConfigChanges.Mcc | Android.Content.PM.ConfigChanges.Mnc | Android.Content.PM.ConfigChanges.Locale | Android.Content.PM.ConfigChanges.Touchscreen | Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Navigation | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.UiMode | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.SmallestScreenSize | Android.Content.PM.ConfigChanges.Density | Android.Content.PM.ConfigChanges.LayoutDirection | Android.Content.PM.ConfigChanges.FontScale)]
	public class XamarinMainActivity : MainActivity
	{
		public class KeyboardListener : Java.Lang.Object, Android.Views.ViewTreeObserver.IOnGlobalLayoutListener
		{
			private Android.Views.View topView;
			private Android.App.Activity activity;
			private Android.Graphics.Rect visibleRect = new Android.Graphics.Rect();
			private int lastVisibleHeight;
			private int minThreshold;

			public KeyboardListener(Android.App.Activity activity)
			{
				this.topView = activity.Window.DecorView;
				this.activity = activity;
				this.minThreshold = (int)Android.Util.TypedValue.ApplyDimension(ComplexUnitType.Dip, 200, Resources.System.DisplayMetrics);
			}

			public void OnGlobalLayout()
			{
				topView.GetWindowVisibleDisplayFrame(visibleRect);
				int height = visibleRect.Height();
				if (lastVisibleHeight != 0)
				{
					if (lastVisibleHeight - height > minThreshold)
						Android.Util.Log.Info("KeyboardListener", "keyboard shown");
					else if (height - lastVisibleHeight > minThreshold)
						Android.Util.Log.Info("KeyboardListener", "keyboard hidden");
				}
				lastVisibleHeight = height;
			}
		}

		public override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			Window.DecorView.ViewTreeObserver.AddOnGlobalLayoutListener(new KeyboardListener(this));
		}
    }
}
