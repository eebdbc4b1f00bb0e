/*
 * Exposes the entries of the assembly's embedded resource table as static properties, so callers
 * read text and images by name instead of passing key strings around. Every getter asks one shared
 * ResourceManager for its key and passes along a shared culture override. The manager is created
 * on first use from the base name and this class's assembly. With the override left null, the
 * manager uses the calling thread's UI culture, which Program sets from the configured language
 * before any form is built. String entries come back through GetString, and image entries through
 * GetObject plus a cast to Bitmap.
 */
namespace Ixdenex.app.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        /// Stays null until some property is first read, so loading the type alone opens no
        /// resource table.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// The culture passed to every lookup below; it is null by default, which makes
        /// ResourceManager use the CurrentUICulture of whichever thread performs the read.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Internal, so no code outside this assembly can create an instance; every member is
        /// static, so an instance would expose nothing.
        /// </summary>
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            // Creates the manager lazily: the first read builds it and later reads return the
            // stored instance.
            get {
                // ReferenceEquals compares with null directly, so no overloaded equality operator
                // takes part in the test.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded table's name. The manager looks for
                    // the neutral table in typeof(Resources).Assembly and for culture tables in
                    // satellite assemblies beside it. If neither the neutral table nor any
                    // matching satellite is found, lookups throw MissingManifestResourceException
                    // instead of returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixdenex.app.Properties.Resources", typeof(Resources).Assembly);
                    // The manager is built in a local and then stored, so the field goes from null
                    // to a fully constructed manager in one assignment.
                    resourceMan = temp;
                }
                // Every property below reads through this getter, so they all share one manager
                // and its per-culture cache of loaded resource sets.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture {
            // Returns null until a caller assigns a culture; null means no override is in effect.
            get {
                return resourceCulture;
            }
            // The field is static, so a value set here applies to lookups through this class on
            // every thread, while each thread's own CurrentUICulture is left unchanged. Setting
            // CultureInfo.InvariantCulture makes every property below read only the neutral
            // entries.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// GetObject returns the raw entry as object, and the cast below lets a null through. A
        /// missing "_lock" entry therefore gives callers null, while an entry of another type
        /// throws InvalidCastException here.
        /// </summary>
        public static System.Drawing.Bitmap _lock {
            get {
                // The key is matched case-sensitively, because IgnoreCase keeps its default of
                // false. The property name and this string must be kept identical by hand when
                // either changes.
                object obj = ResourceManager.GetObject("_lock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// GetString returns null when "About_copyright" is absent from the requested culture and
        /// from all of its parents, so callers receive null rather than an exception.
        /// </summary>
        public static string About_copyright {
            get {
                // Example: with Culture null and a thread UI culture of de-DE, this lookup tries a
                // de-DE table, then de, then the neutral table in the main assembly, and returns
                // the first match.
                return ResourceManager.GetString("About_copyright", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup, because this class keeps no field per entry; after a
        /// culture change, the next read returns the text for the new culture.
        /// </summary>
        public static string About_lblDeviceVer {
            get {
                return ResourceManager.GetString("About_lblDeviceVer", resourceCulture);
            }
        }
        
        /// <summary>
        /// If an "About_Name" entry exists but holds a non-string value, GetString throws
        /// InvalidOperationException instead of returning null.
        /// </summary>
        public static string About_Name {
            get {
                return ResourceManager.GetString("About_Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text that was read before the UI culture changed keeps its old value; only reads made
        /// after the change see the new culture.
        /// </summary>
        public static string About_OK {
            get {
                return ResourceManager.GetString("About_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key string is separate from the property name, so renaming only the property keeps
        /// the lookup working; renaming only the resource entry makes this return null.
        /// </summary>
        public static string About_Serial_no {
            get {
                return ResourceManager.GetString("About_Serial_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// A read made on a thread whose UI culture was never set uses that thread's own default UI
        /// culture, not the language Program applies to the main thread.
        /// </summary>
        public static string About_Time {
            get {
                return ResourceManager.GetString("About_Time", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: if Culture is set to fr-FR, this returns the French entry even on a thread
        /// whose UI culture is en-US, because the override is passed explicitly.
        /// </summary>
        public static string About_Version {
            get {
                return ResourceManager.GetString("About_Version", resourceCulture);
            }
        }
        
        /// <summary>
        /// An image entry can be localized like text: a satellite table for the active culture that
        /// holds "add" supplies its image in place of the neutral one.
        /// </summary>
        public static System.Drawing.Bitmap add {
            get {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// "add2" is an independent key from "add"; a missing or mistyped entry for one does not
        /// affect the other property.
        /// </summary>
        public static System.Drawing.Bitmap add2 {
            get {
                object obj = ResourceManager.GetObject("add2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The first read of any property, this one included, goes through ResourceManager and
        /// creates the shared manager if it does not exist yet.
        /// </summary>
        public static string AEC_Level_Text {
            get {
                return ResourceManager.GetString("AEC_Level_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture null, the culture is taken at the moment of each read, so two threads with
        /// different UI cultures can read different text from this property.
        /// </summary>
        public static string AECView_AutoMixer {
            get {
                return ResourceManager.GetString("AECView_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when no table in the fallback chain holds "AECView_Ducker"; callers that
        /// concatenate or measure the text must allow for that.
        /// </summary>
        public static string AECView_Ducker {
            get {
                return ResourceManager.GetString("AECView_Ducker", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a thread UI culture of es-MX, the lookup tries es-MX, then es, then the
        /// neutral table, and stops at the first table holding "AECView_SPL".
        /// </summary>
        public static string AECView_SPL {
            get {
                return ResourceManager.GetString("AECView_SPL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Behaves like the other string properties; only the key passed to GetString differs.
        /// </summary>
        public static string AECView_Text {
            get {
                return ResourceManager.GetString("AECView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The cast requires the stored entry to be a Bitmap; an entry stored as an icon or raw
        /// bytes makes this getter throw InvalidCastException.
        /// </summary>
        public static System.Drawing.Bitmap AFC_MIC3 {
            get {
                object obj = ResourceManager.GetObject("AFC_MIC3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Passes resourceCulture as well, so an override set through Culture also decides which
        /// table supplies this image.
        /// </summary>
        public static System.Drawing.Bitmap AFC_spk5 {
            get {
                object obj = ResourceManager.GetObject("AFC_spk5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null rather than throwing when no table in the chain has "AFC_UNSET5", so
        /// drawing code that uses the result directly must handle null.
        /// </summary>
        public static System.Drawing.Bitmap AFC_UNSET5 {
            get {
                object obj = ResourceManager.GetObject("AFC_UNSET5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The lookup is case-sensitive, so "AGCView_Attack" and an entry spelled with different
        /// letter case are distinct keys.
        /// </summary>
        public static string AGCView_Attack {
            get {
                return ResourceManager.GetString("AGCView_Attack", resourceCulture);
            }
        }
        
        /// <summary>
        /// "AGCView_ByPass_Checked" and "AGCView_ByPass_UnChecked" are two separate lookups; each
        /// can be localized or missing independently.
        /// </summary>
        public static string AGCView_ByPass_Checked {
            get {
                return ResourceManager.GetString("AGCView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// The counterpart of the previous key, read by its own GetString call with the same
        /// culture argument.
        /// </summary>
        public static string AGCView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("AGCView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws InvalidOperationException if this key holds an object that is not a
        /// string, for example an image stored under the same name.
        /// </summary>
        public static string AGCView_Decay {
            get {
                return ResourceManager.GetString("AGCView_Decay", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture set to CultureInfo.InvariantCulture, only the neutral table is
        /// searched, so culture tables that hold "AGCView_Input" are ignored.
        /// </summary>
        public static string AGCView_Input {
            get {
                return ResourceManager.GetString("AGCView_Input", resourceCulture);
            }
        }
        
        /// <summary>
        /// A fresh lookup on every read; code that reads this in a tight loop repeats the manager
        /// call each time.
        /// </summary>
        public static string AGCView_Output {
            get {
                return ResourceManager.GetString("AGCView_Output", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager, whose loaded resource sets are kept per culture, so
        /// only the first read for a given culture loads that culture's table.
        /// </summary>
        public static string AGCView_Ratio {
            get {
                return ResourceManager.GetString("AGCView_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// If a satellite for the active culture exists but lacks "AGCView_TargetLevel", the value
        /// comes from the next parent table that has it, so one screen can mix languages.
        /// </summary>
        public static string AGCView_TargetLevel {
            get {
                return ResourceManager.GetString("AGCView_TargetLevel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null if the key is absent from every table in the chain; nothing here
        /// substitutes a default.
        /// </summary>
        public static string AGCView_Text {
            get {
                return ResourceManager.GetString("AGCView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps its letter case exactly; changing it to a different casing in the resource
        /// table makes this return null.
        /// </summary>
        public static string AGCView_ThresHold {
            get {
                return ResourceManager.GetString("AGCView_ThresHold", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture null, the main thread reads this in the language Program applied from
        /// SysConfig.Language before the main form was built.
        /// </summary>
        public static string AllMixerView_Clear {
            get {
                return ResourceManager.GetString("AllMixerView_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        /// "AllMixerView_Input" and "AllMixerView_Output" are unrelated lookups; nothing here pairs
        /// or orders them.
        /// </summary>
        public static string AllMixerView_Input {
            get {
                return ResourceManager.GetString("AllMixerView_Input", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of it-IT, the lookup tries it-IT, then it, then neutral; if
        /// only the neutral table has the key, the neutral text is returned.
        /// </summary>
        public static string AllMixerView_Output {
            get {
                return ResourceManager.GetString("AllMixerView_Output", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException rather than returning null when the stored value under
        /// this key is not a string.
        /// </summary>
        public static string AllMixerView_Text {
            get {
                return ResourceManager.GetString("AllMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture argument is read from the static field on each call, so setting Culture
        /// between two reads changes the second result.
        /// </summary>
        public static string Analog_Text {
            get {
                return ResourceManager.GetString("Analog_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns whatever text the resource table holds under "ANCView_ANCControl"; this getter
        /// does no formatting or trimming.
        /// </summary>
        public static string ANCView_ANCControl {
            get {
                return ResourceManager.GetString("ANCView_ANCControl", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing entry gives null here, and the same null comes back on every later read until
        /// the table changes.
        /// </summary>
        public static string ANCView_Calibrate {
            get {
                return ResourceManager.GetString("ANCView_Calibrate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the key are the same string; keeping them identical is what makes
        /// a property's name show which entry it reads.
        /// </summary>
        public static string ANCView_FlattenAll {
            get {
                return ResourceManager.GetString("ANCView_FlattenAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as it stands, and lookups are case- and spelling-exact, so the resource
        /// entry must be named identically.
        /// </summary>
        public static string ANCView_ForeceGap {
            get {
                return ResourceManager.GetString("ANCView_ForeceGap", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture null on a thread whose UI culture is ja-JP, the lookup tries
        /// ja-JP, then ja, then the neutral table.
        /// </summary>
        public static string ANCView_Gain {
            get {
                return ResourceManager.GetString("ANCView_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate key from "ANCView_Gain"; the suffix is part of the exact string matched, not
        /// a modifier applied to the shorter key.
        /// </summary>
        public static string ANCView_Gain_Out {
            get {
                return ResourceManager.GetString("ANCView_Gain_Out", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ANCView_GainMax" and "ANCView_GainMin" are fetched independently; nothing here keeps
        /// them consistent with each other.
        /// </summary>
        public static string ANCView_GainMax {
            get {
                return ResourceManager.GetString("ANCView_GainMax", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry for the active culture is missing, the value falls back to a parent
        /// culture's entry, not to "ANCView_GainMax" or any other key.
        /// </summary>
        public static string ANCView_GainMin {
            get {
                return ResourceManager.GetString("ANCView_GainMin", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString is passed the shared culture override; a non-null Culture bypasses the
        /// thread's UI culture for this read.
        /// </summary>
        public static string ANCView_GainRatio {
            get {
                return ResourceManager.GetString("ANCView_GainRatio", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when absent from the whole fallback chain; callers decide what to show in
        /// that case.
        /// </summary>
        public static string ANCView_GapInterval {
            get {
                return ResourceManager.GetString("ANCView_GapInterval", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in "_Lab" and is matched as a whole string; a resource entry without that
        /// suffix is not found by this getter.
        /// </summary>
        public static string ANCView_GapStatus_Lab {
            get {
                return ResourceManager.GetString("ANCView_GapStatus_Lab", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read asks the manager again, so this text follows any later change to Culture or to
        /// the thread's UI culture.
        /// </summary>
        public static string ANCView_GapThreshold {
            get {
                return ResourceManager.GetString("ANCView_GapThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of pt-BR, the lookup tries pt-BR, then pt, then the neutral
        /// table for "ANCView_GapTime".
        /// </summary>
        public static string ANCView_GapTime {
            get {
                return ResourceManager.GetString("ANCView_GapTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ANCView_HighGain" and "ANCView_LowGain" are separate keys; either can be missing while
        /// the other still resolves.
        /// </summary>
        public static string ANCView_HighGain {
            get {
                return ResourceManager.GetString("ANCView_HighGain", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the table holds a non-string value under this key.
        /// </summary>
        public static string ANCView_LevelSense {
            get {
                return ResourceManager.GetString("ANCView_LevelSense", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every string getter here, it passes resourceCulture, which is null unless some
        /// caller has set Culture.
        /// </summary>
        public static string ANCView_LowGain {
            get {
                return ResourceManager.GetString("ANCView_LowGain", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads on the background wait-screen thread started by Program use that thread's own UI
        /// culture when Culture is null.
        /// </summary>
        public static string ANCView_MixerTitle {
            get {
                return ResourceManager.GetString("ANCView_MixerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null if no table has "ANCView_RouterTitle"; a title set from it would then be
        /// empty or null, depending on the receiving control.
        /// </summary>
        public static string ANCView_RouterTitle {
            get {
                return ResourceManager.GetString("ANCView_RouterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: setting Culture to en-GB before the first read makes this lookup try en-GB,
        /// then en, then neutral, on every thread.
        /// </summary>
        public static string ANCView_Speed {
            get {
                return ResourceManager.GetString("ANCView_Speed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read goes through the lazily created manager; if this is the first property read,
        /// that read also creates the manager.
        /// </summary>
        public static string ANCView_Text {
            get {
                return ResourceManager.GetString("ANCView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Case-sensitive match: an entry named with different capitalisation is not found and the
        /// getter returns null.
        /// </summary>
        public static string ANCView_Threshold {
            get {
                return ResourceManager.GetString("ANCView_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of "AEC_Level_Text"; the two keys share only a pattern in their names, and
        /// no code here links them.
        /// </summary>
        public static string ANS_Level_Text {
            get {
                return ResourceManager.GetString("ANS_Level_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The cast to Bitmap is unchecked beyond the runtime type test; a null from GetObject
        /// passes through as a null Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap auto {
            get {
                object obj = ResourceManager.GetObject("auto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A second image key next to "auto"; each is looked up on its own, so a culture table can
        /// replace one without the other.
        /// </summary>
        public static System.Drawing.Bitmap auto2 {
            get {
                object obj = ResourceManager.GetObject("auto2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The only shown key with this prefix and a "_Checked" suffix; no "_UnChecked" counterpart
        /// is defined here, so none can be read through this class.
        /// </summary>
        public static string AutoMixerView_ByPass_Checked {
            get {
                return ResourceManager.GetString("AutoMixerView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString returns null for a missing key and throws InvalidOperationException for a
        /// non-string entry.
        /// </summary>
        public static string AutoView_PR {
            get {
                return ResourceManager.GetString("AutoView_PR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as it stands; the entry must be named "back_nomal" exactly for this to
        /// resolve.
        /// </summary>
        public static System.Drawing.Bitmap back_nomal {
            get {
                object obj = ResourceManager.GetObject("back_nomal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Example: with Culture null and a UI culture of de-DE, a de satellite holding "btntrager"
        /// supplies its image; otherwise the neutral image is used.
        /// </summary>
        public static System.Drawing.Bitmap btntrager {
            get {
                object obj = ResourceManager.GetObject("btntrager", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// "button_nomal" and "button_select" are separate entries; nothing here swaps between
        /// them, so any state logic is the caller's.
        /// </summary>
        public static System.Drawing.Bitmap button_nomal {
            get {
                object obj = ResourceManager.GetObject("button_nomal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// InvalidCastException is thrown here if the stored "button_select" entry is not a Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap button_select {
            get {
                object obj = ResourceManager.GetObject("button_select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The getter name is exactly its key; nothing more can be read from this code about the
        /// image beyond its type.
        /// </summary>
        public static System.Drawing.Bitmap c {
            get {
                object obj = ResourceManager.GetObject("c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Looked up independently of "c"; a missing "c2" returns null even when "c" exists.
        /// </summary>
        public static System.Drawing.Bitmap c2 {
            get {
                object obj = ResourceManager.GetObject("c2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Passes the shared culture override, so an image can differ per culture when a satellite
        /// table carries this key.
        /// </summary>
        public static System.Drawing.Bitmap cbox {
            get {
                object obj = ResourceManager.GetObject("cbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The first of a run of keys sharing the "CCForm_" prefix; each is an independent
        /// GetString lookup, and the prefix has no meaning to the manager.
        /// </summary>
        public static string CCForm_AECCCData {
            get {
                return ResourceManager.GetString("CCForm_AECCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from the fallback chain; no other "CCForm_" key is
        /// tried in its place.
        /// </summary>
        public static string CCForm_ANSCCData {
            get {
                return ResourceManager.GetString("CCForm_ANSCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of fr-CA, the lookup tries fr-CA, then fr, then the neutral
        /// table.
        /// </summary>
        public static string CCForm_Button {
            get {
                return ResourceManager.GetString("CCForm_Button", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every read repeats the lookup; a caller that sets a button's text once keeps that text
        /// after a later culture change.
        /// </summary>
        public static string CCForm_Close {
            get {
                return ResourceManager.GetString("CCForm_Close", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the entry under this key is not a string.
        /// </summary>
        public static string CCForm_COMPCCData {
            get {
                return ResourceManager.GetString("CCForm_COMPCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key match is exact and case-sensitive, so the resource entry must keep the upper-case
        /// part of "CCForm_DELAYCCData" as written.
        /// </summary>
        public static string CCForm_DELAYCCData {
            get {
                return ResourceManager.GetString("CCForm_DELAYCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture null, the result depends on the UI culture of the calling thread at the
        /// time of the read.
        /// </summary>
        public static string CCForm_DICCData {
            get {
                return ResourceManager.GetString("CCForm_DICCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// "CCForm_DisablePanel" and "CCForm_EnablePanel" are two keys; any toggling between them
        /// happens in caller code.
        /// </summary>
        public static string CCForm_DisablePanel {
            get {
                return ResourceManager.GetString("CCForm_DisablePanel", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing entry yields null; the manager does not fall back to a similarly named key.
        /// </summary>
        public static string CCForm_DIVCCData {
            get {
                return ResourceManager.GetString("CCForm_DIVCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The counterpart key to "CCForm_DisablePanel", resolved through the same culture fallback
        /// chain.
        /// </summary>
        public static string CCForm_EnablePanel {
            get {
                return ResourceManager.GetString("CCForm_EnablePanel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture set to CultureInfo.InvariantCulture, this returns the neutral
        /// table's text, even where a satellite exists for the thread's culture.
        /// </summary>
        public static string CCForm_EXPCCData {
            get {
                return ResourceManager.GetString("CCForm_EXPCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager and its per-culture cache, so repeated reads do not
        /// reload the table.
        /// </summary>
        public static string CCForm_GEQCCData {
            get {
                return ResourceManager.GetString("CCForm_GEQCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString returns null for a missing key; a caller formatting this text must check for
        /// null first.
        /// </summary>
        public static string CCForm_INCCData {
            get {
                return ResourceManager.GetString("CCForm_INCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// "CCForm_Intro" and the numbered keys after it are separate entries; nothing here joins
        /// them into one text.
        /// </summary>
        public static string CCForm_Intro {
            get {
                return ResourceManager.GetString("CCForm_Intro", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit is part of the key string; no loop builds these keys, so each numbered text
        /// needs its own property and resource entry.
        /// </summary>
        public static string CCForm_Intro1 {
            get {
                return ResourceManager.GetString("CCForm_Intro1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolves on its own; a missing "CCForm_Intro2" gives null even when the neighbouring
        /// numbered entries exist.
        /// </summary>
        public static string CCForm_Intro2 {
            get {
                return ResourceManager.GetString("CCForm_Intro2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of de-AT, the lookup tries de-AT, then de, then neutral,
        /// independently for each numbered key.
        /// </summary>
        public static string CCForm_Intro3 {
            get {
                return ResourceManager.GetString("CCForm_Intro3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last shown numbered key in this run; adding a fifth needs a new entry in the
        /// resource table and a matching property.
        /// </summary>
        public static string CCForm_Intro4 {
            get {
                return ResourceManager.GetString("CCForm_Intro4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException when the stored value is not a string.
        /// </summary>
        public static string CCForm_LIMCCData {
            get {
                return ResourceManager.GetString("CCForm_LIMCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture argument is the static override, so a Culture set on one thread changes this
        /// result on every thread.
        /// </summary>
        public static string CCForm_MIXCCData {
            get {
                return ResourceManager.GetString("CCForm_MIXCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Case-sensitive key; "CCForm_MTCCCData" must match the resource entry exactly, letter for
        /// letter.
        /// </summary>
        public static string CCForm_MTCCCData {
            get {
                return ResourceManager.GetString("CCForm_MTCCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when absent in every table of the fallback chain.
        /// </summary>
        public static string CCForm_NFCCData {
            get {
                return ResourceManager.GetString("CCForm_NFCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// An independent lookup; nothing ties its text to "CCForm_NFCCData" above it.
        /// </summary>
        public static string CCForm_NSCCData {
            get {
                return ResourceManager.GetString("CCForm_NSCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the current culture at call time; text read earlier is not refreshed by this class
        /// when the culture changes.
        /// </summary>
        public static string CCForm_OUTCCData {
            get {
                return ResourceManager.GetString("CCForm_OUTCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture null on the main thread, the culture comes from
        /// SysConfig.Language, which Program set before creating the main form.
        /// </summary>
        public static string CCForm_Panel {
            get {
                return ResourceManager.GetString("CCForm_Panel", resourceCulture);
            }
        }
        
        /// <summary>
        /// "CCForm_Param1" to "CCForm_Param3" are three fixed keys; a caller indexing them by
        /// number must map the number to the property itself.
        /// </summary>
        public static string CCForm_Param1 {
            get {
                return ResourceManager.GetString("CCForm_Param1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of the other parameter keys; each can come from a different
        /// culture table in the chain.
        /// </summary>
        public static string CCForm_Param2 {
            get {
                return ResourceManager.GetString("CCForm_Param2", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing entry gives null; the other numbered parameter keys are not consulted.
        /// </summary>
        public static string CCForm_Param3 {
            get {
                return ResourceManager.GetString("CCForm_Param3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if a non-string value is stored under this key.
        /// </summary>
        public static string CCForm_PEQCCData {
            get {
                return ResourceManager.GetString("CCForm_PEQCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read is a full lookup; this class stores no copy of the result.
        /// </summary>
        public static string CCForm_Scene {
            get {
                return ResourceManager.GetString("CCForm_Scene", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of es-ES and only a neutral entry present, the lookup misses
        /// es-ES and es and returns the neutral text.
        /// </summary>
        public static string CCForm_SEQCCData {
            get {
                return ResourceManager.GetString("CCForm_SEQCCData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly as written, including its spelling, so the resource entry
        /// must use the same spelling.
        /// </summary>
        public static string CCForm_SetParamSuccessed {
            get {
                return ResourceManager.GetString("CCForm_SetParamSuccessed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes resourceCulture; when it is null, the thread's UI culture decides which table
        /// answers.
        /// </summary>
        public static string CCForm_Setting {
            get {
                return ResourceManager.GetString("CCForm_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null for a missing key, like every GetString lookup in this class.
        /// </summary>
        public static string CCForm_String_NoOps {
            get {
                return ResourceManager.GetString("CCForm_String_NoOps", resourceCulture);
            }
        }
        
        /// <summary>
        /// Has its own key prefix and is independent of the "CCForm_" group above.
        /// </summary>
        public static string ChanAutoMixerControl_AutoMixer {
            get {
                return ResourceManager.GetString("ChanAutoMixerControl_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "ChanConfigForm_" keys resolve independently; any grouping by prefix exists only in
        /// their names.
        /// </summary>
        public static string ChanConfigForm_Color {
            get {
                return ResourceManager.GetString("ChanConfigForm_Color", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws InvalidOperationException if the stored entry is not a string.
        /// </summary>
        public static string ChanConfigForm_Dis {
            get {
                return ResourceManager.GetString("ChanConfigForm_Dis", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture set to ja-JP, this read tries ja-JP, then ja, then neutral,
        /// whatever culture the calling thread has.
        /// </summary>
        public static string ChanConfigForm_Text {
            get {
                return ResourceManager.GetString("ChanConfigForm_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every Bitmap getter here, GetObject returns null when no table in the chain holds
        /// the key, and the cast passes that null through.
        /// </summary>
        public static System.Drawing.Bitmap chnbkg {
            get {
                object obj = ResourceManager.GetObject("chnbkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A culture table that holds "close_hot" overrides the neutral image for that culture.
        /// </summary>
        public static System.Drawing.Bitmap close_hot {
            get {
                object obj = ResourceManager.GetObject("close_hot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException when the stored entry is something other than a Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ComboBox_Unable_Sence {
            get {
                object obj = ResourceManager.GetObject("ComboBox_Unable_Sence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A separate key from "ComboBox_Unable_Sence"; each image is fetched by its own GetObject
        /// call.
        /// </summary>
        public static System.Drawing.Bitmap ComboBox_Unchecked_Sence {
            get {
                object obj = ResourceManager.GetObject("ComboBox_Unchecked_Sence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key contains non-ASCII characters; the manager compares keys by exact string, so the
        /// resource entry must carry the same characters.
        /// </summary>
        public static System.Drawing.Bitmap ComboBox_Unchecked_Sence_副本 {
            get {
                object obj = ResourceManager.GetObject("ComboBox_Unchecked_Sence_副本", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The "CompressView_" keys are separate lookups; this is an ordinary GetString call with
        /// the shared culture.
        /// </summary>
        public static string CompressView_Attack {
            get {
                return ResourceManager.GetString("CompressView_Attack", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when no table in the chain holds "CompressView_Decay".
        /// </summary>
        public static string CompressView_Decay {
            get {
                return ResourceManager.GetString("CompressView_Decay", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of it-CH, the lookup tries it-CH, then it, then neutral.
        /// </summary>
        public static string CompressView_GR {
            get {
                return ResourceManager.GetString("CompressView_GR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException for a non-string entry under this key.
        /// </summary>
        public static string CompressView_Output {
            get {
                return ResourceManager.GetString("CompressView_Output", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value depends on the culture in force at the moment of the read, so it may differ
        /// between threads when Culture is null.
        /// </summary>
        public static string CompressView_Ratio {
            get {
                return ResourceManager.GetString("CompressView_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of the other "ResetAll" keys shown in this class; each has its own entry and
        /// its own translation.
        /// </summary>
        public static string CompressView_ResetAll {
            get {
                return ResourceManager.GetString("CompressView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the shared manager; if this is the first property read anywhere, the
        /// manager is created now.
        /// </summary>
        public static string CompressView_Text {
            get {
                return ResourceManager.GetString("CompressView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "ConnectLogin_" keys resolve separately; a missing one gives null without affecting
        /// the others.
        /// </summary>
        public static string ConnectLogin_Cancel {
            get {
                return ResourceManager.GetString("ConnectLogin_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key's letter case must match the resource entry exactly, since lookups are
        /// case-sensitive.
        /// </summary>
        public static string ConnectLogin_PassWord {
            get {
                return ResourceManager.GetString("ConnectLogin_PassWord", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns whatever string is stored under "ConnectLogin_test"; nothing here checks or
        /// alters the value.
        /// </summary>
        public static string ConnectLogin_test {
            get {
                return ResourceManager.GetString("ConnectLogin_test", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture null and a UI culture of en-US, the lookup tries en-US, then en,
        /// then the neutral table.
        /// </summary>
        public static string ConnectLogin_UserName {
            get {
                return ResourceManager.GetString("ConnectLogin_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of keys with a shared prefix; each property makes its own lookup with the
        /// same culture argument.
        /// </summary>
        public static string Dante_Addr {
            get {
                return ResourceManager.GetString("Dante_Addr", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Dante_Addr_Conf1" and "Dante_Addr_Conf2" are distinct keys; the digit is part of each
        /// exact key string.
        /// </summary>
        public static string Dante_Addr_Conf1 {
            get {
                return ResourceManager.GetString("Dante_Addr_Conf1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of the "_Conf1" key; either can fall back to a different culture
        /// table.
        /// </summary>
        public static string Dante_Addr_Conf2 {
            get {
                return ResourceManager.GetString("Dante_Addr_Conf2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from the fallback chain; no default text is
        /// substituted.
        /// </summary>
        public static string Dante_ChangeTip {
            get {
                return ResourceManager.GetString("Dante_ChangeTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string Dante_Cur {
            get {
                return ResourceManager.GetString("Dante_Cur", resourceCulture);
            }
        }
        
        /// <summary>
        /// A fresh lookup on every read; text already placed in controls is not updated by this
        /// class when the culture changes.
        /// </summary>
        public static string Dante_Dev_Conf {
            get {
                return ResourceManager.GetString("Dante_Dev_Conf", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture set to de-DE and a de table lacking this key, the value falls back
        /// to the neutral table.
        /// </summary>
        public static string Dante_Dev_Info {
            get {
                return ResourceManager.GetString("Dante_Dev_Info", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture argument comes from the static field, so an override set anywhere affects
        /// this result everywhere.
        /// </summary>
        public static string Dante_Encoding {
            get {
                return ResourceManager.GetString("Dante_Encoding", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly; a change to its name in the resource table breaks this
        /// lookup silently by returning null.
        /// </summary>
        public static string Dante_F_Version {
            get {
                return ResourceManager.GetString("Dante_F_Version", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate key from "Dante_OUT_Text"; nothing here pairs input and output text.
        /// </summary>
        public static string Dante_IN_Text {
            get {
                return ResourceManager.GetString("Dante_IN_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads on a thread whose UI culture differs from the main thread's can return text in
        /// another language when Culture is null.
        /// </summary>
        public static string Dante_Info {
            get {
                return ResourceManager.GetString("Dante_Info", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null for a missing key and throws InvalidOperationException for a non-string
        /// entry.
        /// </summary>
        public static string Dante_Interfaces {
            get {
                return ResourceManager.GetString("Dante_Interfaces", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of fr-BE, the lookup tries fr-BE, then fr, then neutral.
        /// </summary>
        public static string Dante_Ip_addr {
            get {
                return ResourceManager.GetString("Dante_Ip_addr", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read asks the manager again; callers that cache the result keep it across later
        /// culture changes.
        /// </summary>
        public static string Dante_KeepIp {
            get {
                return ResourceManager.GetString("Dante_KeepIp", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Dante_latency" and "Dante_latency2" are separate entries; the trailing digit is part of
        /// the key.
        /// </summary>
        public static string Dante_latency {
            get {
                return ResourceManager.GetString("Dante_latency", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of "Dante_latency"; a missing "Dante_latency2" returns null even
        /// when the other exists.
        /// </summary>
        public static string Dante_latency2 {
            get {
                return ResourceManager.GetString("Dante_latency2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is compared case-sensitively, so "Dante_Mac" and a differently cased entry do
        /// not match.
        /// </summary>
        public static string Dante_Mac {
            get {
                return ResourceManager.GetString("Dante_Mac", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes the shared culture override to GetString, like every string property here.
        /// </summary>
        public static string Dante_Manufacturer {
            get {
                return ResourceManager.GetString("Dante_Manufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when absent from every table in the chain.
        /// </summary>
        public static string Dante_Model {
            get {
                return ResourceManager.GetString("Dante_Model", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Dante_MSec" and "Dante_USec" are two separate entries; any choice between them is made
        /// by callers.
        /// </summary>
        public static string Dante_MSec {
            get {
                return ResourceManager.GetString("Dante_MSec", resourceCulture);
            }
        }
        
        /// <summary>
        /// An image lookup; the cast throws InvalidCastException if the entry under this key is not
        /// a Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Dante_Net_100M {
            get {
                object obj = ResourceManager.GetObject("Dante_Net_100M", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Looked up separately from "Dante_Net_100M"; each image can be localized or missing on
        /// its own.
        /// </summary>
        public static System.Drawing.Bitmap Dante_Net_1G {
            get {
                object obj = ResourceManager.GetObject("Dante_Net_1G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A string entry between two image entries; GetString is used here, so an image stored
        /// under this key would throw InvalidOperationException.
        /// </summary>
        public static string Dante_Net_Conf {
            get {
                return ResourceManager.GetString("Dante_Net_Conf", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null through the cast when "Dante_Net_NC" is not found in any table of the
        /// chain.
        /// </summary>
        public static System.Drawing.Bitmap Dante_Net_NC {
            get {
                object obj = ResourceManager.GetObject("Dante_Net_NC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Example: with Culture null and a UI culture of es-AR, the lookup tries es-AR, then es,
        /// then neutral.
        /// </summary>
        public static string Dante_New {
            get {
                return ResourceManager.GetString("Dante_New", resourceCulture);
            }
        }
        
        /// <summary>
        /// The exact key is "Dante_NoSel"; a resource entry under any other spelling or case is not
        /// found.
        /// </summary>
        public static string Dante_NoSel {
            get {
                return ResourceManager.GetString("Dante_NoSel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The counterpart key to "Dante_IN_Text", resolved by its own lookup.
        /// </summary>
        public static string Dante_OUT_Text {
            get {
                return ResourceManager.GetString("Dante_OUT_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// A short key used as it stands; the code says nothing about the text beyond its lookup.
        /// </summary>
        public static string Dante_P {
            get {
                return ResourceManager.GetString("Dante_P", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from the fallback chain.
        /// </summary>
        public static string Dante_P_Type {
            get {
                return ResourceManager.GetString("Dante_P_Type", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "_P_Version" and "_S_Version" keys are distinct entries with their own translations.
        /// </summary>
        public static string Dante_P_Version {
            get {
                return ResourceManager.GetString("Dante_P_Version", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException for a non-string entry under this key.
        /// </summary>
        public static string Dante_R_Dev {
            get {
                return ResourceManager.GetString("Dante_R_Dev", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a new lookup, so the text reflects the culture in force at that
        /// moment.
        /// </summary>
        public static string Dante_Reboot {
            get {
                return ResourceManager.GetString("Dante_Reboot", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: setting Culture to CultureInfo.InvariantCulture makes this return the neutral
        /// table's text on every thread.
        /// </summary>
        public static string Dante_RebootTip {
            get {
                return ResourceManager.GetString("Dante_RebootTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Dante_Red" and "Dante_Redu" are different keys; a lookup for one never returns the
        /// other's entry.
        /// </summary>
        public static string Dante_Red {
            get {
                return ResourceManager.GetString("Dante_Red", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of "Dante_Red", through the same culture fallback chain.
        /// </summary>
        public static string Dante_Redu {
            get {
                return ResourceManager.GetString("Dante_Redu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table searched.
        /// </summary>
        public static string Dante_Remote_IN_Text {
            get {
                return ResourceManager.GetString("Dante_Remote_IN_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key's spelling and case must match the resource entry exactly.
        /// </summary>
        public static string Dante_Reset_Dev {
            get {
                return ResourceManager.GetString("Dante_Reset_Dev", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes resourceCulture, which is null unless some caller has assigned Culture.
        /// </summary>
        public static string Dante_Route {
            get {
                return ResourceManager.GetString("Dante_Route", resourceCulture);
            }
        }
        
        /// <summary>
        /// A one-letter suffix that is part of the exact key; nothing more about the entry can be
        /// read from this code.
        /// </summary>
        public static string Dante_S {
            get {
                return ResourceManager.GetString("Dante_S", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of pt-PT, the lookup tries pt-PT, then pt, then neutral.
        /// </summary>
        public static string Dante_S_Rate {
            get {
                return ResourceManager.GetString("Dante_S_Rate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string Dante_S_Version {
            get {
                return ResourceManager.GetString("Dante_S_Version", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null for a missing key; callers building status text must handle that.
        /// </summary>
        public static string Dante_Status {
            get {
                return ResourceManager.GetString("Dante_Status", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read asks the shared manager again, so changes to Culture take effect from the next
        /// read.
        /// </summary>
        public static string Dante_Switched {
            get {
                return ResourceManager.GetString("Dante_Switched", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved by its own lookup and independent of "DanteViewTextT".
        /// </summary>
        public static string Dante_Text {
            get {
                return ResourceManager.GetString("Dante_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Case-sensitive match on "Dante_USec"; it and "DelayView_Usec" are different keys.
        /// </summary>
        public static string Dante_USec {
            get {
                return ResourceManager.GetString("Dante_USec", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "DanteChnView_" keys are separate lookups that share only a prefix.
        /// </summary>
        public static string DanteChnView_Chn {
            get {
                return ResourceManager.GetString("DanteChnView_Chn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from the whole fallback chain.
        /// </summary>
        public static string DanteChnView_Chn_Conf {
            get {
                return ResourceManager.GetString("DanteChnView_Chn_Conf", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture null and a UI culture of ja-JP, the lookup tries ja-JP, then ja,
        /// then neutral.
        /// </summary>
        public static string DanteChnView_Chn_Name {
            get {
                return ResourceManager.GetString("DanteChnView_Chn_Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// "DanteChnView_lblin" and "DanteChnView_lblout" resolve independently; either can be
        /// missing.
        /// </summary>
        public static string DanteChnView_lblin {
            get {
                return ResourceManager.GetString("DanteChnView_lblin", resourceCulture);
            }
        }
        
        /// <summary>
        /// The counterpart of "DanteChnView_lblin", matched by exact, case-sensitive key.
        /// </summary>
        public static string DanteChnView_lblout {
            get {
                return ResourceManager.GetString("DanteChnView_lblout", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException for a non-string entry under this key.
        /// </summary>
        public static string DanteChnView_Status {
            get {
                return ResourceManager.GetString("DanteChnView_Status", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every read repeats the lookup through the shared manager and its cached resource sets.
        /// </summary>
        public static string DanteDev_Clear {
            get {
                return ResourceManager.GetString("DanteDev_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of the "Dante_latency" keys; each has its own resource entry.
        /// </summary>
        public static string DanteDev_Latency {
            get {
                return ResourceManager.GetString("DanteDev_Latency", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the stored entry is not a Bitmap, and returns null if the
        /// key is missing.
        /// </summary>
        public static System.Drawing.Bitmap Dantelogo {
            get {
                object obj = ResourceManager.GetObject("Dantelogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key is used as it stands; the resource entry must carry the same name.
        /// </summary>
        public static string DanteViewTextT {
            get {
                return ResourceManager.GetString("DanteViewTextT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A culture table holding "defaulttitle" replaces the neutral image for readers in that
        /// culture.
        /// </summary>
        public static System.Drawing.Bitmap defaulttitle {
            get {
                object obj = ResourceManager.GetObject("defaulttitle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// "DelayView_ByPass_Checked" and its "_UnChecked" counterpart are independent lookups.
        /// </summary>
        public static string DelayView_ByPass_Checked {
            get {
                return ResourceManager.GetString("DelayView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved by its own GetString call; a missing entry returns null even when the
        /// "_Checked" key exists.
        /// </summary>
        public static string DelayView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("DelayView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of it-IT, the lookup tries it-IT, then it, then neutral.
        /// </summary>
        public static string DelayView_Meter {
            get {
                return ResourceManager.GetString("DelayView_Meter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from the other "ResetAll" keys; each needs its own translation in every culture
        /// table.
        /// </summary>
        public static string DelayView_ResetAll {
            get {
                return ResourceManager.GetString("DelayView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from every table searched.
        /// </summary>
        public static string DelayView_Text {
            get {
                return ResourceManager.GetString("DelayView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException when the stored entry is not a string.
        /// </summary>
        public static string DelayView_Usec {
            get {
                return ResourceManager.GetString("DelayView_Usec", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null through the cast when "Dev_No" is not found.
        /// </summary>
        public static System.Drawing.Bitmap Dev_No {
            get {
                object obj = ResourceManager.GetObject("Dev_No", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key is the bare "DevForm", with no suffix; a lookup for any "DevForm_" key is a
        /// different entry.
        /// </summary>
        public static string DevForm {
            get {
                return ResourceManager.GetString("DevForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of the bare "DevForm" key above it.
        /// </summary>
        public static string DevForm_Connect {
            get {
                return ResourceManager.GetString("DevForm_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes the shared culture override; when it is null, the calling thread's UI culture
        /// decides.
        /// </summary>
        public static string DevForm_DevName {
            get {
                return ResourceManager.GetString("DevForm_DevName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture set to fr-FR, the lookup tries fr-FR, then fr, then neutral, on
        /// any thread.
        /// </summary>
        public static string DevForm_SearchBt {
            get {
                return ResourceManager.GetString("DevForm_SearchBt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent; callers showing it in a message must allow for
        /// that.
        /// </summary>
        public static string DeviceLink_TimeOut {
            get {
                return ResourceManager.GetString("DeviceLink_TimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "DevList_" keys are separate lookups that share only a prefix.
        /// </summary>
        public static string DevList_Add {
            get {
                return ResourceManager.GetString("DevList_Add", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly as written, spelling included.
        /// </summary>
        public static string DevList_SaveSence {
            get {
                return ResourceManager.GetString("DevList_SaveSence", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException for a non-string entry under this key.
        /// </summary>
        public static string DevList_Search {
            get {
                return ResourceManager.GetString("DevList_Search", resourceCulture);
            }
        }
        
        /// <summary>
        /// A distinct prefix from "DevList_"; the two groups do not share entries.
        /// </summary>
        public static string DevListView_DevList {
            get {
                return ResourceManager.GetString("DevListView_DevList", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a new lookup; text placed in a control earlier is not refreshed here.
        /// </summary>
        public static string DevListView_EnableSenceText {
            get {
                return ResourceManager.GetString("DevListView_EnableSenceText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from the fallback chain.
        /// </summary>
        public static string DevListView_modify_failed {
            get {
                return ResourceManager.GetString("DevListView_modify_failed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key's letter case must match exactly, upper-case part included.
        /// </summary>
        public static string DevListView_NODevListText {
            get {
                return ResourceManager.GetString("DevListView_NODevListText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "DevsetForm_" keys resolve independently; one missing entry does not affect the
        /// others.
        /// </summary>
        public static string DevsetForm_Close {
            get {
                return ResourceManager.GetString("DevsetForm_Close", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of de-CH, the lookup tries de-CH, then de, then neutral.
        /// </summary>
        public static string DevsetForm_DevSetting {
            get {
                return ResourceManager.GetString("DevsetForm_DevSetting", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string DevsetForm_NetCfgForm {
            get {
                return ResourceManager.GetString("DevsetForm_NetCfgForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes resourceCulture like every string getter here.
        /// </summary>
        public static string DevsetForm_SceneForm {
            get {
                return ResourceManager.GetString("DevsetForm_SceneForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from every table searched.
        /// </summary>
        public static string DevsetForm_SetserialForm {
            get {
                return ResourceManager.GetString("DevsetForm_SetserialForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read asks the manager again, so the culture in force at that moment decides the
        /// text.
        /// </summary>
        public static string DevsetForm_UserForm {
            get {
                return ResourceManager.GetString("DevsetForm_UserForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved on its own; a satellite can translate this key while leaving the others
        /// neutral.
        /// </summary>
        public static string DevsetForm_VoiceForm {
            get {
                return ResourceManager.GetString("DevsetForm_VoiceForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written; nothing here expands or checks it.
        /// </summary>
        public static string DevSetting_MDN {
            get {
                return ResourceManager.GetString("DevSetting_MDN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null for a missing key and throws InvalidOperationException for a non-string
        /// entry.
        /// </summary>
        public static string Disconnect_Dev {
            get {
                return ResourceManager.GetString("Disconnect_Dev", resourceCulture);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the stored entry is not a Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap down1 {
            get {
                object obj = ResourceManager.GetObject("down1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Looked up separately from "down1"; each image resolves on its own.
        /// </summary>
        public static System.Drawing.Bitmap DownArrow {
            get {
                object obj = ResourceManager.GetObject("DownArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// "downcon" and "downcon2" are independent image keys.
        /// </summary>
        public static System.Drawing.Bitmap downcon {
            get {
                object obj = ResourceManager.GetObject("downcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null through the cast when "downcon2" is missing from every table.
        /// </summary>
        public static System.Drawing.Bitmap downcon2 {
            get {
                object obj = ResourceManager.GetObject("downcon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The "DuckerView_" keys are separate lookups sharing only a prefix.
        /// </summary>
        public static string DuckerView_AttackTime {
            get {
                return ResourceManager.GetString("DuckerView_AttackTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture null and a UI culture of es-ES, the lookup tries es-ES, then es,
        /// then neutral.
        /// </summary>
        public static string DuckerView_Depth {
            get {
                return ResourceManager.GetString("DuckerView_Depth", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from the whole fallback chain.
        /// </summary>
        public static string DuckerView_DuckerControl {
            get {
                return ResourceManager.GetString("DuckerView_DuckerControl", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of "EQView_Gain" and "ANCView_Gain"; each has its own entry and translation.
        /// </summary>
        public static string DuckerView_Gain {
            get {
                return ResourceManager.GetString("DuckerView_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string DuckerView_HoldTime {
            get {
                return ResourceManager.GetString("DuckerView_HoldTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved by its own GetString call with the shared culture override.
        /// </summary>
        public static string DuckerView_MixerTitle {
            get {
                return ResourceManager.GetString("DuckerView_MixerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup; a caller caching the result keeps it across culture
        /// changes.
        /// </summary>
        public static string DuckerView_Reduction {
            get {
                return ResourceManager.GetString("DuckerView_Reduction", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key's letter case must match exactly, or the lookup returns null.
        /// </summary>
        public static string DuckerView_ReleaseTime {
            get {
                return ResourceManager.GetString("DuckerView_ReleaseTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from "ANCView_RouterTitle"; each can carry different text.
        /// </summary>
        public static string DuckerView_RouterTitle {
            get {
                return ResourceManager.GetString("DuckerView_RouterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: setting Culture to en-GB makes this lookup try en-GB, then en, then neutral.
        /// </summary>
        public static string DuckerView_Text {
            get {
                return ResourceManager.GetString("DuckerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from every table searched.
        /// </summary>
        public static string DuckerView_ThresHold {
            get {
                return ResourceManager.GetString("DuckerView_ThresHold", resourceCulture);
            }
        }
        
        /// <summary>
        /// A one-letter image key used as it stands; only its lookup is shown here.
        /// </summary>
        public static System.Drawing.Bitmap e {
            get {
                object obj = ResourceManager.GetObject("e", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Looked up independently of "e"; a missing "e2" gives null even when "e" exists.
        /// </summary>
        public static System.Drawing.Bitmap e2 {
            get {
                object obj = ResourceManager.GetObject("e2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The digit after "ByPass" is part of the key; these pairs are not built by index, so each
        /// band needs its own two properties.
        /// </summary>
        public static string EQView_ByPass0_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass0_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "_UnChecked" counterpart of "EQView_ByPass0_Checked", resolved separately.
        /// </summary>
        public static string EQView_ByPass0_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass0_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        /// An independent key; a missing entry returns null without falling back to another band's
        /// text.
        /// </summary>
        public static string EQView_ByPass1_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass1_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved by its own lookup through the culture fallback chain.
        /// </summary>
        public static string EQView_ByPass1_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass1_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of fr-FR and only a neutral entry, the lookup misses fr-FR
        /// and fr and returns the neutral text.
        /// </summary>
        public static string EQView_ByPass2_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass2_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string EQView_ByPass2_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass2_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other numbered bypass keys, this must match the resource entry exactly, digit
        /// included.
        /// </summary>
        public static string EQView_ByPass3_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass3_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table searched.
        /// </summary>
        public static string EQView_ByPass3_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass3_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shows the highest band number in this run; a further band needs new resource entries and
        /// new properties.
        /// </summary>
        public static string EQView_ByPass4_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPass4_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of "EQView_ByPass4_Checked".
        /// </summary>
        public static string EQView_ByPass4_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPass4_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate key from the numbered bypass entries; reading it does not read any per-band
        /// key.
        /// </summary>
        public static string EQView_ByPassAll_Checked {
            get {
                return ResourceManager.GetString("EQView_ByPassAll_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// The counterpart of "EQView_ByPassAll_Checked", resolved by its own lookup.
        /// </summary>
        public static string EQView_ByPassAll_UnChecked {
            get {
                return ResourceManager.GetString("EQView_ByPassAll_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes the shared culture override; when it is null, the thread's UI culture is used.
        /// </summary>
        public static string EQView_Freq {
            get {
                return ResourceManager.GetString("EQView_Freq", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null for a missing key and throws InvalidOperationException for a non-string
        /// entry.
        /// </summary>
        public static string EQView_Gain {
            get {
                return ResourceManager.GetString("EQView_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a fresh lookup through the shared manager.
        /// </summary>
        public static string EQView_QValue {
            get {
                return ResourceManager.GetString("EQView_QValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of the other "ResetAll" keys in this class.
        /// </summary>
        public static string EQView_ResetAll {
            get {
                return ResourceManager.GetString("EQView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture null and a UI culture of ja-JP, the lookup tries ja-JP, then ja,
        /// then neutral.
        /// </summary>
        public static string EQView_Text {
            get {
                return ResourceManager.GetString("EQView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing; a message built from it would then lack this text.
        /// </summary>
        public static string Error_Data {
            get {
                return ResourceManager.GetString("Error_Data", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the stored entry is not a Bitmap, and gives null if the
        /// key is missing.
        /// </summary>
        public static System.Drawing.Bitmap ErrorIcon {
            get {
                object obj = ResourceManager.GetObject("ErrorIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Resolved by exact, case-sensitive key match.
        /// </summary>
        public static string Exception_String {
            get {
                return ResourceManager.GetString("Exception_String", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "ExpanderView_" keys resolve independently of the similarly named "CompressView_"
        /// keys.
        /// </summary>
        public static string ExpanderView_Attack {
            get {
                return ResourceManager.GetString("ExpanderView_Attack", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "_Checked" and "_UnChecked" entries for this prefix are separate lookups.
        /// </summary>
        public static string ExpanderView_ByPass_Checked {
            get {
                return ResourceManager.GetString("ExpanderView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when missing, even if the "_Checked" counterpart exists.
        /// </summary>
        public static string ExpanderView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("ExpanderView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string ExpanderView_Decay {
            get {
                return ResourceManager.GetString("ExpanderView_Decay", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of it-IT, the lookup tries it-IT, then it, then neutral.
        /// </summary>
        public static string ExpanderView_GR {
            get {
                return ResourceManager.GetString("ExpanderView_GR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup, so the text follows later changes to Culture.
        /// </summary>
        public static string ExpanderView_Ratio {
            get {
                return ResourceManager.GetString("ExpanderView_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from "CompressView_ResetAll"; each key needs its own entry.
        /// </summary>
        public static string ExpanderView_ResetAll {
            get {
                return ResourceManager.GetString("ExpanderView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the keys with a "GPIO_" prefix; each one is an independent GetString lookup.
        /// </summary>
        public static string GPIO_Cmd_cmbgbUARTCmd {
            get {
                return ResourceManager.GetString("GPIO_Cmd_cmbgbUARTCmd", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table searched.
        /// </summary>
        public static string GPIO_Form_cmbCmd {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbCmd", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "GPIO_Form_cmb" keys that end in "Dis" are distinct from those without it; each
        /// suffix is part of the exact key.
        /// </summary>
        public static string GPIO_Form_cmbLimitDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbLimitDis", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently; a missing entry does not affect the other "GPIO_Form_" keys.
        /// </summary>
        public static string GPIO_Form_cmbMix {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbMix", resourceCulture);
            }
        }
        
        /// <summary>
        /// "GPIO_Form_cmbMute" and "GPIO_Form_cmbMuteDis" are two keys with separate translations.
        /// </summary>
        public static string GPIO_Form_cmbMute {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbMute", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string GPIO_Form_cmbMuteDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbMuteDis", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture set to de-DE, the lookup tries de-DE, then de, then neutral, on
        /// every thread.
        /// </summary>
        public static string GPIO_Form_cmbScene {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbScene", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when missing; nothing here substitutes the "GPIO_Form_cmbScene" text.
        /// </summary>
        public static string GPIO_Form_cmbSceneDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSceneDis", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes the shared culture override like every other getter here.
        /// </summary>
        public static string GPIO_Form_cmbSysFailDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSysFailDis", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from "GPIO_Form_cmbSysMuteDis".
        /// </summary>
        public static string GPIO_Form_cmbSysMute {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSysMute", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key must match exactly, letter case included.
        /// </summary>
        public static string GPIO_Form_cmbSysMuteDis {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbSysMuteDis", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read asks the manager again through the shared, lazily created instance.
        /// </summary>
        public static string GPIO_Form_cmbVolume {
            get {
                return ResourceManager.GetString("GPIO_Form_cmbVolume", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table in the chain.
        /// </summary>
        public static string GPIO_Form_gbGpioInOutSet {
            get {
                return ResourceManager.GetString("GPIO_Form_gbGpioInOutSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException for a non-string entry under this key.
        /// </summary>
        public static string GPIO_Form_GpoDirection {
            get {
                return ResourceManager.GetString("GPIO_Form_GpoDirection", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as it stands; the resource entry must be spelled the same way.
        /// </summary>
        public static string GPIO_Form_InMuduleLead {
            get {
                return ResourceManager.GetString("GPIO_Form_InMuduleLead", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of es-MX, the lookup tries es-MX, then es, then neutral.
        /// </summary>
        public static string GPIO_Form_InputConfigPath {
            get {
                return ResourceManager.GetString("GPIO_Form_InputConfigPath", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of "GPIO_Form_lblGpioType".
        /// </summary>
        public static string GPIO_Form_lblGpioDisType {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioDisType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from the fallback chain.
        /// </summary>
        public static string GPIO_Form_lblGpioType {
            get {
                return ResourceManager.GetString("GPIO_Form_lblGpioType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of the "GPIO_Note_" keys; the two prefixes name different entries.
        /// </summary>
        public static string GPIO_Form_Note {
            get {
                return ResourceManager.GetString("GPIO_Form_Note", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "rdoGpio" keys are three separate lookups; any grouping of them happens in callers.
        /// </summary>
        public static string GPIO_Form_rdoGpioIn {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioIn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved by its own GetString call; a missing entry gives null.
        /// </summary>
        public static string GPIO_Form_rdoGpioOff {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioOff", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string GPIO_Form_rdoGpioOut {
            get {
                return ResourceManager.GetString("GPIO_Form_rdoGpioOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// "GPIO_Form_szInputChn" and "GPIO_Form_szOutputChn" are independent keys.
        /// </summary>
        public static string GPIO_Form_szInputChn {
            get {
                return ResourceManager.GetString("GPIO_Form_szInputChn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture null on the main thread, the result follows the language Program
        /// set from SysConfig.Language.
        /// </summary>
        public static string GPIO_Form_szOutputChn {
            get {
                return ResourceManager.GetString("GPIO_Form_szOutputChn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a fresh lookup through the shared manager.
        /// </summary>
        public static string GPIO_Form_view {
            get {
                return ResourceManager.GetString("GPIO_Form_view", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table searched.
        /// </summary>
        public static string GPIO_LevelDis_lblLimitLevel {
            get {
                return ResourceManager.GetString("GPIO_LevelDis_lblLimitLevel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "GPIO_MessageBox_" keys resolve independently; a missing one yields null for that
        /// message only.
        /// </summary>
        public static string GPIO_MessageBox_CmdError {
            get {
                return ResourceManager.GetString("GPIO_MessageBox_CmdError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException for a non-string entry under this key.
        /// </summary>
        public static string GPIO_MessageBox_CmdSaveFail {
            get {
                return ResourceManager.GetString("GPIO_MessageBox_CmdSaveFail", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trigger suffixes F, FR, R and RF are each part of a distinct exact key.
        /// </summary>
        public static string GPIO_Mix_Trigger_MixrdoF {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of "GPIO_Mix_Trigger_MixrdoF"; the extra letter makes it a
        /// different entry.
        /// </summary>
        public static string GPIO_Mix_Trigger_MixrdoFR {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoFR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when missing from every table in the chain.
        /// </summary>
        public static string GPIO_Mix_Trigger_MixrdoR {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of pt-BR, the lookup tries pt-BR, then pt, then neutral.
        /// </summary>
        public static string GPIO_Mix_Trigger_MixrdoRF {
            get {
                return ResourceManager.GetString("GPIO_Mix_Trigger_MixrdoRF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mute trigger keys mirror the mix trigger keys in shape but are separate entries with
        /// their own translations.
        /// </summary>
        public static string GPIO_Mute_Trigger_MuterdoF {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved by exact, case-sensitive key match.
        /// </summary>
        public static string GPIO_Mute_Trigger_MuterdoFR {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoFR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string GPIO_Mute_Trigger_MuterdoR {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table searched.
        /// </summary>
        public static string GPIO_Mute_Trigger_MuterdoRF {
            get {
                return ResourceManager.GetString("GPIO_Mute_Trigger_MuterdoRF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "GPIO_Note_" keys are independent lookups sharing a prefix.
        /// </summary>
        public static string GPIO_Note_Close {
            get {
                return ResourceManager.GetString("GPIO_Note_Close", resourceCulture);
            }
        }
        
        /// <summary>
        /// "GPIO_Note_InHigh" and "GPIO_Note_InLow" resolve separately; either can be missing.
        /// </summary>
        public static string GPIO_Note_InHigh {
            get {
                return ResourceManager.GetString("GPIO_Note_InHigh", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes the shared culture override; with it null, the thread's UI culture decides.
        /// </summary>
        public static string GPIO_Note_InLow {
            get {
                return ResourceManager.GetString("GPIO_Note_InLow", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture set to fr-FR, the lookup tries fr-FR, then fr, then neutral.
        /// </summary>
        public static string GPIO_Note_OutHigh {
            get {
                return ResourceManager.GetString("GPIO_Note_OutHigh", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when missing from the fallback chain.
        /// </summary>
        public static string GPIO_Note_OutLow {
            get {
                return ResourceManager.GetString("GPIO_Note_OutLow", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup through the shared manager.
        /// </summary>
        public static string GPIO_Outlevel_gbOutputLevelType {
            get {
                return ResourceManager.GetString("GPIO_Outlevel_gbOutputLevelType", resourceCulture);
            }
        }
        
        /// <summary>
        /// "rdoLevelHigh" and "rdoLevelLow" are separate keys with their own entries.
        /// </summary>
        public static string GPIO_OutlevelType_rdoLevelHigh {
            get {
                return ResourceManager.GetString("GPIO_OutlevelType_rdoLevelHigh", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException for a non-string entry under this key.
        /// </summary>
        public static string GPIO_OutlevelType_rdoLevelLow {
            get {
                return ResourceManager.GetString("GPIO_OutlevelType_rdoLevelLow", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as it stands and must match the resource entry exactly.
        /// </summary>
        public static string GPIO_Parame_cmblblInOrOut {
            get {
                return ResourceManager.GetString("GPIO_Parame_cmblblInOrOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table searched.
        /// </summary>
        public static string GPIO_Parame_gbParameter {
            get {
                return ResourceManager.GetString("GPIO_Parame_gbParameter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of the other "GPIO_Parame_" keys.
        /// </summary>
        public static string GPIO_Parame_lblChnSelect {
            get {
                return ResourceManager.GetString("GPIO_Parame_lblChnSelect", resourceCulture);
            }
        }
        
        /// <summary>
        /// "GPIO_Parame_lblIn" and "GPIO_Parame_lblOut" are distinct lookups.
        /// </summary>
        public static string GPIO_Parame_lblIn {
            get {
                return ResourceManager.GetString("GPIO_Parame_lblIn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of ja-JP, the lookup tries ja-JP, then ja, then neutral.
        /// </summary>
        public static string GPIO_Parame_lblOut {
            get {
                return ResourceManager.GetString("GPIO_Parame_lblOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "GPIO_Scene_" keys share a prefix but resolve separately.
        /// </summary>
        public static string GPIO_Scene_lblSceneSet {
            get {
                return ResourceManager.GetString("GPIO_Scene_lblSceneSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns whatever text is stored under this key; any formatting of scene names is done by
        /// callers.
        /// </summary>
        public static string GPIO_Scene_szDefaultSceneName {
            get {
                return ResourceManager.GetString("GPIO_Scene_szDefaultSceneName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from the fallback chain.
        /// </summary>
        public static string GPIO_Scene_szSceneName {
            get {
                return ResourceManager.GetString("GPIO_Scene_szSceneName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException if the stored value is not a string.
        /// </summary>
        public static string GPIO_SceneDis_lblSceneDis {
            get {
                return ResourceManager.GetString("GPIO_SceneDis_lblSceneDis", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a fresh lookup, so later culture changes show on the next read.
        /// </summary>
        public static string GPIO_SysMute_lblSysMute {
            get {
                return ResourceManager.GetString("GPIO_SysMute_lblSysMute", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved by exact, case-sensitive key match.
        /// </summary>
        public static string GPIO_Trigger_gbTriggerType {
            get {
                return ResourceManager.GetString("GPIO_Trigger_gbTriggerType", resourceCulture);
            }
        }
        
        /// <summary>
        /// "GPIO_Trigger_rdoF" and "GPIO_Trigger_rdoR" are independent of the mix and mute trigger
        /// keys.
        /// </summary>
        public static string GPIO_Trigger_rdoF {
            get {
                return ResourceManager.GetString("GPIO_Trigger_rdoF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table searched.
        /// </summary>
        public static string GPIO_Trigger_rdoR {
            get {
                return ResourceManager.GetString("GPIO_Trigger_rdoR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture null and a UI culture of it-IT, the lookup tries it-IT, then it,
        /// then neutral.
        /// </summary>
        public static string GPIO_Volume_rdoSetLevelDown {
            get {
                return ResourceManager.GetString("GPIO_Volume_rdoSetLevelDown", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of "GPIO_Volume_rdoSetLevelDown".
        /// </summary>
        public static string GPIO_Volume_rdoSetLevelUp {
            get {
                return ResourceManager.GetString("GPIO_Volume_rdoSetLevelUp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written; the resource entry must carry the same spelling.
        /// </summary>
        public static string GPIO_Volume_VoluemChange {
            get {
                return ResourceManager.GetString("GPIO_Volume_VoluemChange", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidOperationException for a non-string entry under this key.
        /// </summary>
        public static string GPIO_Volume_VolumerdoStep {
            get {
                return ResourceManager.GetString("GPIO_Volume_VolumerdoStep", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "GPIOForm_" prefix differs from "GPIO_Form_"; keys under the two prefixes never
        /// match each other.
        /// </summary>
        public static string GPIOForm_btnApply {
            get {
                return ResourceManager.GetString("GPIOForm_btnApply", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from every table in the chain.
        /// </summary>
        public static string GPIOForm_Title {
            get {
                return ResourceManager.GetString("GPIOForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of "AEC_Level_Text"; each key holds its own text.
        /// </summary>
        public static string InAECView_AECLevel {
            get {
                return ResourceManager.GetString("InAECView_AECLevel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from "ANS_Level_Text" through its own lookup.
        /// </summary>
        public static string InAECView_ANSLevel {
            get {
                return ResourceManager.GetString("InAECView_ANSLevel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passes the shared culture override, so a non-null Culture applies here on every thread.
        /// </summary>
        public static string InAfcMixerView_EqType {
            get {
                return ResourceManager.GetString("InAfcMixerView_EqType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key's letter case differs from the neighbouring "InAfcMixerView_" key; both must
        /// match their entries exactly.
        /// </summary>
        public static string InAFCMixerView_Text {
            get {
                return ResourceManager.GetString("InAFCMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table searched.
        /// </summary>
        public static string InAfcView_level {
            get {
                return ResourceManager.GetString("InAfcView_level", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with a UI culture of de-DE, the lookup tries de-DE, then de, then neutral.
        /// </summary>
        public static string InANSMixerView_Text {
            get {
                return ResourceManager.GetString("InANSMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the stored entry is not a Bitmap; a missing key gives
        /// null.
        /// </summary>
        public static System.Drawing.Bitmap InformationIcon {
            get {
                object obj = ResourceManager.GetObject("InformationIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The full key includes the trailing underscore; an entry named without it is not found.
        /// </summary>
        public static string InitForm_ {
            get {
                return ResourceManager.GetString("InitForm_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null for a missing key and throws InvalidOperationException for a non-string
        /// entry.
        /// </summary>
        public static string InputChanAlias {
            get {
                return ResourceManager.GetString("InputChanAlias", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "InputSourceView_" keys resolve independently of one another.
        /// </summary>
        public static string InputSourceView_DanteLbl {
            get {
                return ResourceManager.GetString("InputSourceView_DanteLbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup through the shared manager.
        /// </summary>
        public static string InputSourceView_Invert {
            get {
                return ResourceManager.GetString("InputSourceView_Invert", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null when the key is missing from the fallback chain.
        /// </summary>
        public static string InputSourceView_Sensitivity {
            get {
                return ResourceManager.GetString("InputSourceView_Sensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: with Culture set to CultureInfo.InvariantCulture, only the neutral table is
        /// searched.
        /// </summary>
        public static string InputSourceView_Text {
            get {
                return ResourceManager.GetString("InputSourceView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// "IPLink_Cancel" and "IPLink_OK" are separate lookups; either can be translated alone.
        /// </summary>
        public static string IPLink_Cancel {
            get {
                return ResourceManager.GetString("IPLink_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of "About_OK"; the two keys can carry different text.
        /// </summary>
        public static string IPLink_OK {
            get {
                return ResourceManager.GetString("IPLink_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as it stands; nothing here expands it.
        /// </summary>
        public static string IPREM {
            get {
                return ResourceManager.GetString("IPREM", resourceCulture);
            }
        }
        
        /// <summary>
        /// An image key; the cast throws InvalidCastException if the entry is not a Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap jia_white {
            get {
                object obj = ResourceManager.GetObject("jia_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Looked up independently of "jia_white"; each image can be missing on its own.
        /// </summary>
        public static System.Drawing.Bitmap jian_white {
            get {
                object obj = ResourceManager.GetObject("jian_white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Passes resourceCulture, so a culture table can supply its own image under this key.
        /// </summary>
        public static System.Drawing.Bitmap knob_back {
            get {
                object obj = ResourceManager.GetObject("knob_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// "Knob_Big" and "Knob_Big_BG" are separate entries; nothing here layers one over the
        /// other.
        /// </summary>
        public static System.Drawing.Bitmap Knob_Big {
            get {
                object obj = ResourceManager.GetObject("Knob_Big", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null through the cast when the key is not found in any table.
        /// </summary>
        public static System.Drawing.Bitmap Knob_Big_BG {
            get {
                object obj = ResourceManager.GetObject("Knob_Big_BG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The numbered "Knob_Big_EQ" keys are not built by index; each number needs its own
        /// property and resource entry.
        /// </summary>
        public static System.Drawing.Bitmap Knob_Big_EQ1 {
            get {
                object obj = ResourceManager.GetObject("Knob_Big_EQ1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Resolved independently of the other numbered knob images.
        /// </summary>
        public static System.Drawing.Bitmap Knob_Big_EQ2 {
            get {
                object obj = ResourceManager.GetObject("Knob_Big_EQ2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A missing entry yields null without falling back to another numbered image.
        /// </summary>
        public static System.Drawing.Bitmap Knob_Big_EQ3 {
            get {
                object obj = ResourceManager.GetObject("Knob_Big_EQ3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if this entry is stored as something other than a Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Knob_Big_EQ4 {
            get {
                object obj = ResourceManager.GetObject("Knob_Big_EQ4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The highest numbered knob image shown; a further image needs a new entry and a new
        /// property.
        /// </summary>
        public static System.Drawing.Bitmap Knob_Big_EQ5 {
            get {
                object obj = ResourceManager.GetObject("Knob_Big_EQ5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Separate from "Knob_Big"; the two keys resolve on their own.
        /// </summary>
        public static System.Drawing.Bitmap Knob_Small {
            get {
                object obj = ResourceManager.GetObject("Knob_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null when the key is absent from every table in the chain.
        /// </summary>
        public static System.Drawing.Bitmap Knob_Small_BG {
            get {
                object obj = ResourceManager.GetObject("Knob_Small_BG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// "left1" and "left2" are independent image keys.
        /// </summary>
        public static System.Drawing.Bitmap left1 {
            get {
                object obj = ResourceManager.GetObject("left1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Resolved by its own GetObject call with the shared culture argument.
        /// </summary>
        public static System.Drawing.Bitmap left2 {
            get {
                object obj = ResourceManager.GetObject("left2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// "leftcon" and "leftcon2" resolve separately, like the "downcon" pair.
        /// </summary>
        public static System.Drawing.Bitmap leftcon {
            get {
                object obj = ResourceManager.GetObject("leftcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null through the cast when the key is missing.
        /// </summary>
        public static System.Drawing.Bitmap leftcon2 {
            get {
                object obj = ResourceManager.GetObject("leftcon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The numbered "level" images are fixed keys; a caller choosing one by number must map it
        /// to the property itself.
        /// </summary>
        public static System.Drawing.Bitmap level1 {
            get {
                object obj = ResourceManager.GetObject("level1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Resolved independently of "level1" and "level3".
        /// </summary>
        public static System.Drawing.Bitmap level2 {
            get {
                object obj = ResourceManager.GetObject("level2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the stored entry is not a Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap level3 {
            get {
                object obj = ResourceManager.GetObject("level3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key is used exactly as written; its spelling must match the resource entry.
        /// </summary>
        public static System.Drawing.Bitmap Level_Dispaly_Bg_Chan {
            get {
                object obj = ResourceManager.GetObject("Level_Dispaly_Bg_Chan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A separate entry from "Level_Dispaly_Bg_Chan", looked up on its own.
        /// </summary>
        public static System.Drawing.Bitmap Level_Dispaly_Chan {
            get {
                object obj = ResourceManager.GetObject("Level_Dispaly_Chan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null through the cast when no table holds this key.
        /// </summary>
        public static System.Drawing.Bitmap Level_Display_Bg {
            get {
                object obj = ResourceManager.GetObject("Level_Display_Bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// "Level_DownToUp" and "Level_UpToDown" are two independent image entries.
        /// </summary>
        public static System.Drawing.Bitmap Level_DownToUp {
            get {
                object obj = ResourceManager.GetObject("Level_DownToUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Passes resourceCulture like every image getter here, so a satellite can replace it per
        /// culture.
        /// </summary>
        public static System.Drawing.Bitmap Level_UpToDown {
            get {
                object obj = ResourceManager.GetObject("Level_UpToDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Like every Bitmap getter in this class, it returns null for a missing key and throws
        /// InvalidCastException for an entry of another type.
        /// </summary>
        public static System.Drawing.Bitmap LevelTipBg {
            get {
                object obj = ResourceManager.GetObject("LevelTipBg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
