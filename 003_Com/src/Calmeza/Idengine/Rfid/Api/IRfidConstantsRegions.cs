/*
 * Exposes the region constants of the Java class RfidConstants$Regions to C# as read-only static
 * properties typed IRfidRegion. Each getter asks the shared _members object to read one Java
 * static field, identified by its name and JNI type descriptor. It then wraps the returned local
 * reference in a managed object that takes over that reference. Nothing is stored on the managed
 * side, so every read goes back to the Java class. The abstract base is used only through its
 * statics, and the second class is an older name that no longer compiles when referenced.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api;
/// <summary>
/// <para>Possible values for the region.</para>
/// </summary>
/// <java-name>com/calmeza/idengine/rfid/api/RfidConstants$Regions</java-name>
[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Regions", DoNotGenerateAcw=true)]
public abstract class RfidConstantsRegions : global::Java.Lang.Object {

	/// <summary>
	/// Created once for this type and shared by every property below. It resolves the Java class
	/// from the JNI name given here, so that name must match the Java side exactly, with $
	/// separating the nested class from RfidConstants. Field IDs it looks up are kept for reuse,
	/// but field values are read again on each access.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$Regions", typeof (RfidConstantsRegions));

	/// <summary>
	/// The class is abstract and its constructor internal, so no instance can exist and no code
	/// outside this assembly can derive from it. The class only holds the static properties.
	/// </summary>
	internal RfidConstantsRegions ()
	{
	}


	/// <summary>
	/// <para>Australia</para>
	/// </summary>
	/// <java-name>REGION_AU</java-name>
	[Register ("REGION_AU")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionAu {
		// The first read of any field makes JNI initialize the Java class if it is not yet
		// initialized. An exception from the Java class's static setup therefore surfaces on that
		// first property read, not when _members is built.
		get {
			// The string is split at its first dot into the field name REGION_AU and the
			// descriptor of the RfidRegion type in the rfid api package. Both must match the Java
			// field, or the lookup throws on first read. TransferLocalRef hands the local
			// reference to the wrapper, which frees it. A null Java field gives a zero handle and
			// so a null result.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_AU.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Brazil</para>
	/// </summary>
	/// <java-name>REGION_BR</java-name>
	[Register ("REGION_BR")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionBr {
		get {
			// Same pattern as the property above. Only the field-name part of the string differs
			// between region properties, and every one of them uses the same RfidRegion
			// descriptor. The managed type asked for is the interface IRfidRegion, while the
			// descriptor names the Java type RfidRegion.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_BR.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Europe</para>
	/// </summary>
	/// <java-name>REGION_EU</java-name>
	[Register ("REGION_EU")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionEu {
		get {
			// To add a region, copy one of these properties and change the field name in both the
			// Register attribute and the lookup string. The value read comes from the string
			// alone, so a mismatch with the attribute would not change what is returned.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_EU.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>REGION_EU2</java-name>
	[Register ("REGION_EU2")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionEu2 {
		get {
			// REGION_EU2 and the other numbered variants (EU3, KR2, NA2, NA3, PRC2) have no
			// summary text. The code treats them exactly like the rest, and only the Java field
			// name tells them apart.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_EU2.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>REGION_EU3</java-name>
	[Register ("REGION_EU3")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionEu3 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_EU3.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Hong Kong</para>
	/// </summary>
	/// <java-name>REGION_HK</java-name>
	[Register ("REGION_HK")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionHk {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_HK.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Indonesia</para>
	/// </summary>
	/// <java-name>REGION_ID</java-name>
	[Register ("REGION_ID")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionId {
		get {
			// Every getter does a JNI field read on each call. Code that reads a region
			// repeatedly, for example in a loop, pays for that call each time and can keep the
			// result in a local variable instead.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_ID.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Israel</para>
	/// </summary>
	/// <java-name>REGION_IL</java-name>
	[Register ("REGION_IL")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionIl {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_IL.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>India</para>
	/// </summary>
	/// <java-name>REGION_IN</java-name>
	[Register ("REGION_IN")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionIn {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_IN.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Japan</para>
	/// </summary>
	/// <java-name>REGION_JP</java-name>
	[Register ("REGION_JP")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionJp {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_JP.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>South Korea</para>
	/// </summary>
	/// <java-name>REGION_KR</java-name>
	[Register ("REGION_KR")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionKr {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_KR.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>REGION_KR2</java-name>
	[Register ("REGION_KR2")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionKr2 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_KR2.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>REGION_MA</java-name>
	[Register ("REGION_MA")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionMa {
		get {
			// REGION_MA also has no summary. The two-letter field name is the only identification
			// the code gives it.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_MA.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>North America</para>
	/// </summary>
	/// <java-name>REGION_NA</java-name>
	[Register ("REGION_NA")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionNa {
		get {
			// The properties are ordered by Java field name (AU, BR, EU, EU2 … ZA). Where a
			// property sits in the file says nothing about the value it returns.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_NA.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>REGION_NA2</java-name>
	[Register ("REGION_NA2")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionNa2 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_NA2.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>REGION_NA3</java-name>
	[Register ("REGION_NA3")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionNa3 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_NA3.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>New Zealand</para>
	/// </summary>
	/// <java-name>REGION_NZ</java-name>
	[Register ("REGION_NZ")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionNz {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_NZ.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>REGION_OPEN</java-name>
	[Register ("REGION_OPEN")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionOpen {
		get {
			// REGION_OPEN has no summary either. It is read exactly like the country constants,
			// with the same descriptor and ownership transfer.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_OPEN.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Peru</para>
	/// </summary>
	/// <java-name>REGION_PE</java-name>
	[Register ("REGION_PE")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionPe {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_PE.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Philippines</para>
	/// </summary>
	/// <java-name>REGION_PH</java-name>
	[Register ("REGION_PH")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionPh {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_PH.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>China</para>
	/// </summary>
	/// <java-name>REGION_PRC</java-name>
	[Register ("REGION_PRC")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionPrc {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_PRC.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>REGION_PRC2</java-name>
	[Register ("REGION_PRC2")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionPrc2 {
		get {
			// Each getter is independent of the others. There is no shared state beyond _members,
			// so the order in which properties are read does not affect their results.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_PRC2.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Russia</para>
	/// </summary>
	/// <java-name>REGION_RU</java-name>
	[Register ("REGION_RU")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionRu {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_RU.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Singapore</para>
	/// </summary>
	/// <java-name>REGION_SG</java-name>
	[Register ("REGION_SG")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionSg {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_SG.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Thailand</para>
	/// </summary>
	/// <java-name>REGION_TH</java-name>
	[Register ("REGION_TH")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionTh {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_TH.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Taiwan</para>
	/// </summary>
	/// <java-name>REGION_TW</java-name>
	[Register ("REGION_TW")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionTw {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_TW.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Unspecified</para>
	/// </summary>
	/// <java-name>REGION_UNSPEC</java-name>
	[Register ("REGION_UNSPEC")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionUnspec {
		get {
			// REGION_UNSPEC is read from Java like every other constant. Nothing in this class
			// returns it as a fallback when another lookup fails or yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_UNSPEC.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Uruguay</para>
	/// </summary>
	/// <java-name>REGION_UY</java-name>
	[Register ("REGION_UY")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionUy {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_UY.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Vietnam</para>
	/// </summary>
	/// <java-name>REGION_VN</java-name>
	[Register ("REGION_VN")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionVn {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_VN.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>South Africa</para>
	/// </summary>
	/// <java-name>REGION_ZA</java-name>
	[Register ("REGION_ZA")] public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion RegionZa {
		get {
			// None of the getters take arguments or check anything. A failed lookup reaches the
			// caller as an exception, and a null field reaches it as null.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (_members.StaticFields.GetObjectValue ("REGION_ZA.Lcom/calmeza/idengine/rfid/api/RfidRegion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}

/// <summary>
/// <para>Possible values for the region.</para>
/// </summary>
/// <java-name>com/calmeza/idengine/rfid/api/RfidConstants$Regions</java-name>
[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Regions", DoNotGenerateAcw=true)]
[global::System.Obsolete ("Use the 'RfidConstantsRegions' type. This type will be removed in a future release.", true)]
public abstract class RfidConstantsRegionsConsts : global::Com.Calmeza.Idengine.Rfid.Api.RfidConstantsRegions {

	/// <summary>
	/// The private constructor, the abstract base and the Obsolete attribute with its error flag
	/// set together mean this type can be neither created nor named in code that compiles. It
	/// registers the same Java class name but adds no members, so callers read the same properties
	/// through RfidConstantsRegions.
	/// </summary>
	private RfidConstantsRegionsConsts ()
	{
	}
}
