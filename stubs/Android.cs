// Stand-in for Android (Mono.Android) and the game's bound Java classes, with only what src/ calls.
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
// The start, Android's part: create the activity, OnCreate, then lay out the decor view at each visible height given.
var a=new XaLaunchANMP.XamarinMainActivity();a.OnCreate(null);
foreach(var h in args){a.Window.DecorView.VisibleHeight=int.Parse(h);a.Window.DecorView.ViewTreeObserver.DispatchOnGlobalLayout();}
namespace Android.App{
public class ActivityAttribute:System.Attribute{public string Label,Theme,Name;public bool MainLauncher,ResizeableActivity,MultiProcess;public ScreenOrientation ScreenOrientation;public LaunchMode LaunchMode;public ConfigChanges ConfigurationChanges;}
public class Activity:Java.Lang.Object{public Window Window=new();}}
namespace Android.Content.PM{
public enum ScreenOrientation{SensorLandscape}
public enum LaunchMode{SingleTop}
[System.Flags]public enum ConfigChanges{Mcc=1,Mnc=2,Locale=4,Touchscreen=8,Keyboard=16,KeyboardHidden=32,Navigation=64,Orientation=128,ScreenLayout=256,UiMode=512,ScreenSize=1024,SmallestScreenSize=2048,Density=4096,LayoutDirection=8192,FontScale=1<<30}}
namespace Android.Content.Res{public class Resources{public static Resources System=new();public DisplayMetrics DisplayMetrics=new();}}
namespace Android.Util{
public enum ComplexUnitType{Dip}
/// <summary>
/// Density is fixed at 2 here, while Android's DisplayMetrics reports each device's own scale.
/// </summary>
public class DisplayMetrics{public float Density=2;}
public static class TypedValue{public static float ApplyDimension(ComplexUnitType u,float v,DisplayMetrics m)=>v*m.Density;}
/// <summary>
/// Writes to the console here rather than to Android's logcat.
/// </summary>
public static class Log{public static void Info(string tag,string msg)=>System.Console.WriteLine(tag+": "+msg);}}
namespace Android.Graphics{public class Rect{public int Top,Bottom;public int Height()=>Bottom-Top;}}
namespace Android.Views{
public class Window{public View DecorView=new();}
/// <summary>
/// The visible frame here is always top 0 and bottom VisibleHeight, where Android computes it from
/// the window's real layout and insets.
/// </summary>
public class View{public ViewTreeObserver ViewTreeObserver=new();public int VisibleHeight;public void GetWindowVisibleDisplayFrame(Rect r){r.Top=0;r.Bottom=VisibleHeight;}}
public class ViewTreeObserver{
public interface IOnGlobalLayoutListener{void OnGlobalLayout();}
List<IOnGlobalLayoutListener> listeners=new();
public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener l)=>listeners.Add(l);
public void DispatchOnGlobalLayout(){foreach(var l in listeners)l.OnGlobalLayout();}}}
namespace Android.OS{public class Bundle{}}
namespace Java.Lang{public class Object{}}
namespace Com.Gameloft.Android.ANMP.GloftA8HM{
public class MainActivity:Activity{public virtual void OnCreate(Bundle bundle)=>Log.Info("MainActivity","game started");}
public class DataStorage{}}
namespace Com.Gameloft.Android.ANMP.GloftA8HM.Utils{public class StorageUtils{}}
namespace Android.Widget{}namespace Android.Views.InputMethods{}namespace Android.Runtime{}namespace Java.IO{}namespace Java.Util{}namespace Java.Lang.Reflect{}
namespace Javax.Xml.Parsers{}namespace Javax.Xml.XPath{}namespace Dalvik.SystemInterop{}namespace ANMP.Android{}namespace com.gameloft.android.XamarinLaunchMode{}namespace Com.DeltaDNA.Android{}
