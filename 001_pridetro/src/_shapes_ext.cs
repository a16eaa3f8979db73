// TEMPORARY shape stand-ins (external packages); replaced by the stubs/ projects
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using pridetro.Models;

namespace CsvHelper.Configuration { public abstract class CsvClassMap<T> : ClassMap<T> {} }
namespace ZXing.Mobile { public class MobileBarcodeScanningOptions { public bool UseFrontCameraIfAvailable { get; set; } } }
namespace ZXing.Net.Mobile.Forms {
  public class ZXingScannerView : Xamarin.Forms.View { public bool IsAnalyzing { get; set; } public bool IsScanning { get; set; } public event System.Action<ZXing.Result> OnScanResult; public ZXing.Mobile.MobileBarcodeScanningOptions Options { get; set; } }
  public class ZXingDefaultOverlay : Xamarin.Forms.Grid {} }
namespace Acr.UserDialogs { public class UserDialogs { public static IUserDialogs Instance; } public interface IUserDialogs { IDisposable Alert(string message, string title = null, string okText = null); Task AlertAsync(string message, string title = null, string okText = null); } }
namespace Plugin.Permissions { public class CrossPermissions { public static IPermissions Current; } public interface IPermissions { Task<Plugin.Permissions.Abstractions.PermissionStatus> CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission p); } }
namespace Plugin.Permissions.Abstractions { public enum Permission { Storage } public enum PermissionStatus { Granted } }
namespace Plugin.Messaging { public class CrossMessaging { public static IMessaging Current; } public interface IMessaging { IPhoneCallTask PhoneDialer { get; } ISmsTask SmsMessenger { get; } }
  public interface IPhoneCallTask { bool CanMakePhoneCall { get; } void MakePhoneCall(string number, string name = null); }
  public interface ISmsTask { bool CanSendSms { get; } void SendSms(string recipient = null, string message = null); } }

namespace ImageCircle.Forms.Plugin.Abstractions { public class CircleImage : Xamarin.Forms.Image {} }
