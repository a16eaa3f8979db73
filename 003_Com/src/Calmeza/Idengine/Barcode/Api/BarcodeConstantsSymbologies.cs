/*
 * Exposes the Java static fields of the nested class BarcodeConstants$Symbologies as read-only C#
 * properties, each returning the field's current object as an ISymbology. Every getter follows the
 * same path. The shared _members table resolves the static field by its name and JNI type
 * descriptor and reads its value as a local reference. Java.Lang.Object.GetObject then wraps that
 * reference in a managed object and takes ownership of it. Nothing is stored on the managed side,
 * so each read goes back to the Java field. An obsolete subclass maps the same Java class under
 * another name, and any use of it fails to compile.
 */
using Android;
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Calmeza.Idengine.Barcode.Api
{
	/// <summary>
	/// Register ties this managed type to the Java nested class, written with slashes and a dollar
	/// sign as JNI expects. DoNotGenerateAcw=true means no Java wrapper class is produced for it,
	/// because the Java class is expected to exist already. Being abstract, with only an internal
	/// constructor, outside code can use the static properties but cannot create or subclass the
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeConstants$Symbologies", DoNotGenerateAcw=true)]
	public abstract class BarcodeConstantsSymbologies : global::Java.Lang.Object {
		/// <summary>
		/// _members is the one link to the Java class that every getter shares. Its first argument
		/// must match the JNI name in the Register attribute above, and every static field read
		/// goes through its StaticFields.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/barcode/api/BarcodeConstants$Symbologies", typeof (BarcodeConstantsSymbologies));
		/// <summary>
		/// Internal, so only this assembly can derive from the class, as the obsolete subclass at
		/// the end of the file does.
		/// </summary>
		internal BarcodeConstantsSymbologies () {}

		/// <summary>
		/// Register names the Java field, and the same name must also appear before the dot in the
		/// getter's lookup string. The getter binds by that string, not by the attribute or the C#
		/// property name.
		/// </summary>
		[Register ("SYMBOLOGY_AU_POST")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyAuPost {
			// The field signature after the dot must match the Java declaration exactly (name plus
			// descriptor Lcom/calmeza/idengine/barcode/api/Symbology;); a mismatch throws when
			// the getter runs. TransferLocalRef hands the local reference to GetObject, which
			// releases it, so the handle must not be used or deleted again here.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_AU_POST.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// C# names come from the Java names by dropping underscores and capitalising each word, so
		/// SYMBOLOGY_AZTEC becomes SymbologyAztec. Renaming the C# property does not affect the
		/// Java binding.
		/// </summary>
		[Register ("SYMBOLOGY_AZTEC")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyAztec {
			// Nothing is cached here. Each access makes a new JNI static field read and a new
			// GetObject call, so code that reads a symbology inside a loop can keep the result in
			// a local instead.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_AZTEC.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CAN_POST")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCanPost {
			// If the Java field holds null, the returned reference has a zero Handle and GetObject
			// returns null, so callers should not assume a non-null ISymbology.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CAN_POST.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CHINA_POST")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyChinaPost {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CHINA_POST.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODABAR")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCodabar {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODABAR.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// SYMBOLOGY_CODABLOCK_256 turns into SymbologyCodablock256. The underscore before the
		/// digits vanishes, so the C# name is not a reliable way back to the Java name; the
		/// Register value is.
		/// </summary>
		[Register ("SYMBOLOGY_CODABLOCK_256")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCodablock256 {
			// The lookup string has two parts joined by its one dot. SYMBOLOGY_CODABLOCK_256 is
			// the field name, and Lcom/calmeza/idengine/barcode/api/Symbology; is the descriptor:
			// an L, then the class path with slashes in place of dots, then a closing semicolon.
			// The descriptor contains no dots, so the split is unambiguous.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODABLOCK_256.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODABLOCK_A")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCodablockA {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODABLOCK_A.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODABLOCK_F")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCodablockF {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODABLOCK_F.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODE11")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCode11 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODE11.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODE128")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCode128 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODE128.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODE16K")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCode16k {
			// The Java name ends in an uppercase K while the C# name uses a lowercase k. The
			// string passed to GetObjectValue must keep the Java spelling, because JNI field
			// lookup is case-sensitive.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODE16K.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODE32")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCode32 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODE32.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODE39")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCode39 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODE39.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODE49")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCode49 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODE49.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_CODE93")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCode93 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_CODE93.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_COMPOSITE")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyComposite {
			// SymbologyComposite, SymbologyGs1Composite, SymbologyGs1CompositeAb and
			// SymbologyGs1CompositeC read four separate Java fields. Whether any of them refer to
			// the same Java object is decided on the Java side, not here.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_COMPOSITE.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_COUPONCODE")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyCouponcode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_COUPONCODE.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_DATABAR_EXP")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyDatabarExp {
			// Each getter repeats the whole expression rather than calling a shared helper. A
			// change to the lookup pattern, such as the descriptor, therefore has to be made in
			// every property of this class.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_DATABAR_EXP.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_DATABAR_LTD")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyDatabarLtd {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_DATABAR_LTD.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_DATABAR_OMNI")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyDatabarOmni {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_DATABAR_OMNI.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_DATAMATRIX")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyDatamatrix {
			// The static read needs no instance of this class or of any Java object; only the
			// class reference held by _members is used.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_DATAMATRIX.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_DUTCH_POST")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyDutchPost {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_DUTCH_POST.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_EAN13")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyEan13 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_EAN13.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_EAN8")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyEan8 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_EAN8.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_GRIDMATRIX")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyGridmatrix {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_GRIDMATRIX.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_GS1_128")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyGs1128 {
			// SYMBOLOGY_GS1_128 collapses to SymbologyGs1128, where the digit runs 1 and 128
			// merge. Search by the Java name in the Register attribute to find the matching field.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_GS1_128.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_GS1_COMPOSITE")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyGs1Composite {
			// The getters are static, so they can be called before any other object from this
			// library exists, as long as the Java class behind _members can be found.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_GS1_COMPOSITE.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_GS1_COMPOSITE_AB")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyGs1CompositeAb {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_GS1_COMPOSITE_AB.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_GS1_COMPOSITE_C")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyGs1CompositeC {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_GS1_COMPOSITE_C.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_HAN_XIN")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyHanXin {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_HAN_XIN.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_IATA_2OF5")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyIata2of5 {
			// The 2OF5 part of the Java name becomes 2of5 in the C# name, while the lookup string
			// keeps the uppercase Java form. The same holds for Int2of5, Matrix2of5, Nec2of5 and
			// Straight2of5 below.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_IATA_2OF5.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_IDTAG")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyIdtag {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_IDTAG.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_INFOMAIL")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyInfomail {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_INFOMAIL.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_INT_2OF5")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyInt2of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_INT_2OF5.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_ISBT128")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyIsbt128 {
			// The generic argument ISymbology sets the managed type of the result. GetObject
			// converts the raw handle, and this class performs no type check of its own.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_ISBT128.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_JAPAN_POST")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyJapanPost {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_JAPAN_POST.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_KOREA_POST")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyKoreaPost {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_KOREA_POST.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_MATRIX_2OF5")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyMatrix2of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_MATRIX_2OF5.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_MAXICODE")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyMaxicode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_MAXICODE.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_MESA")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyMesa {
			// Properties have only a get accessor, so managed code can read these Java fields
			// through this class but cannot assign them.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_MESA.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_MICROPDF")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyMicropdf {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_MICROPDF.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_MSI")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyMsi {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_MSI.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_NEC_2OF5")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyNec2of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_NEC_2OF5.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_OCR")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyOcr {
			// The field is resolved through _members by the full name-plus-descriptor string. The
			// Java class must be loadable by the time a getter reads through it, or that read
			// fails.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_OCR.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_PDF417")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyPdf417 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_PDF417.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_PLESSEY")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyPlessey {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_PLESSEY.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_POSICODE")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyPosicode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_POSICODE.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_QR")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyQr {
			// TransferLocalRef fits here because GetObjectValue returns a new local reference
			// owned by this getter. Passing DoNotTransfer instead would leave that local reference
			// undeleted.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_QR.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_STRAIGHT_2OF5")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyStraight2of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_STRAIGHT_2OF5.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_SWEDEN_POST")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologySwedenPost {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_SWEDEN_POST.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_TELEPEN")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyTelepen {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_TELEPEN.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_TLC39")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyTlc39 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_TLC39.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_TRIOPTIC")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyTrioptic {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_TRIOPTIC.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_UK_POST")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyUkPost {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_UK_POST.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_UNKNOWN")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyUnknown {
			// SYMBOLOGY_UNKNOWN is read exactly like the other constants. This class gives it no
			// special meaning, and any comparison against it happens in the caller's code.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_UNKNOWN.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_UPCA")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyUpca {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_UPCA.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_UPCE")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyUpce {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_UPCE.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// SymbologyUpce and SymbologyUpce1 are distinct fields. The trailing 1 is part of the Java
		/// name, and the two lookup strings differ only in that character, so take care when
		/// copying one block to make another.
		/// </summary>
		[Register ("SYMBOLOGY_UPCE1")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyUpce1 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_UPCE1.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_USPS_INTELLIGENT_MAIL")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyUspsIntelligentMail {
			// To add a constant, copy one block and change three things together: the Register
			// value, the property name, and the field name at the start of the lookup string. The
			// descriptor stays the same as long as the field's Java type is Symbology.
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_USPS_INTELLIGENT_MAIL.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SYMBOLOGY_USPS_PLANET")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyUspsPlanet {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_USPS_PLANET.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// This is the last constant. The properties follow the alphabetical order of the Java
		/// field names, which makes a missing or duplicated entry easier to see when comparing
		/// against the Java class.
		/// </summary>
		[Register ("SYMBOLOGY_USPS_POSTNET")]
		public static global::Com.Calmeza.Idengine.Barcode.Api.ISymbology SymbologyUspsPostnet {
			get { return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>(_members.StaticFields.GetObjectValue ("SYMBOLOGY_USPS_POSTNET.Lcom/calmeza/idengine/barcode/api/Symbology;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}

	/// <summary>
	/// This class has the same Register value as the class above, so two managed types map to one
	/// Java class. Obsolete with true turns every reference to this type into a compile error that
	/// points to BarcodeConstantsSymbologies.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeConstants$Symbologies", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'BarcodeConstantsSymbologies' type. This type will be removed in a future release.", true)]
	public abstract class BarcodeConstantsSymbologiesConsts : BarcodeConstantsSymbologies {
		/// <summary>
		/// The private constructor chains to the base class's internal one. Since it is private and
		/// the class is abstract, no other code can create or subclass this type, and it adds no
		/// members of its own.
		/// </summary>
		private BarcodeConstantsSymbologiesConsts () {}
	}
}
