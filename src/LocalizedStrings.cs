/// <summary>
/// Wraps one ResourceManager so the rest of the assembly can fetch localized strings through static
/// getters, one getter per string. The manager is created on the first call to GetResourceManager
/// and kept in a static field. Every getter reads it through that method, so call order never
/// matters. Every lookup uses the same static culture field, set through SetCulture and read back
/// through GetCulture, so a culture change affects all later lookups on all threads. Most getters
/// compute their resource key at call time from ResourceStrings.bri with an integer literal. Near
/// the end, a set of getters passes a literal string key instead.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class LocalizedStrings {
    
    /// <summary>
    /// Holds the shared manager once GetResourceManager has created it, and is null until then.
    /// Every getter reads the manager through that method, never through this field, so no getter
    /// can see the null.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;
    
    /// <summary>
    /// Is null until SetCulture is called. A null culture passed to ResourceManager.GetString means
    /// the calling thread's CurrentUICulture is used, so by default each thread sees strings in its
    /// own UI language. Once this field is set, one fixed culture overrides that for every thread.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        // Lazy creation: the manager is built only on the first request. There is no lock, so two
        // threads arriving at the same moment can each build a manager. The later assignment is
        // the one kept, and each caller still returns a manager built from the same base name and
        // assembly.
        if (object.ReferenceEquals(resourceMan, null)) {
            // The base name comes from ResourceStrings.bri(2091642723) at this moment, and the
            // lookup is tied to this class's own assembly. The constructor loads no resources. A
            // wrong base name shows up only at the first GetString call, as a
            // MissingManifestResourceException once the fallback reaches the neutral resources and
            // finds nothing.
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceStrings.bri(2091642723), typeof(LocalizedStrings).Assembly);
            // Building into a local first means the field goes straight from null to a fully
            // constructed manager, and a half-built value is never stored.
            resourceMan = temp;
        }
        // The same instance is returned from now on, so the resource sets it caches per culture
        // are reused by later getters.
        return resourceMan;
    }
    
    /// <summary>
    ///   Culture used for all lookups through this class.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Globalization.CultureInfo GetCulture() {
        // Reflects only what SetCulture last stored. A null result means lookups follow each
        // thread's CurrentUICulture; it does not mean no culture is in effect.
        return resourceCulture;
    }
    
    /// <summary>
    /// A process-wide switch: the value is stored in a static field that every getter below reads
    /// on each call, so it takes effect from the next lookup onward. Strings already fetched and
    /// held by callers keep the language they were fetched in. Passing null restores the per-thread
    /// CurrentUICulture behaviour.
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        // Plain assignment with no check and no lock; the culture is not validated here. A culture
        // with no matching satellite resources still works, because GetString falls back to the
        // neutral resources.
        resourceCulture = value;
    }
    
    /// <summary>
    /// Every getter follows the same pattern: fetch the shared manager, compute the key, and ask
    /// for the string in the configured culture. Nothing is cached in this class, so each call
    /// repeats the ResourceStrings.bri call and the GetString lookup.
    /// </summary>
    internal static string GetText001() {
        // GetString walks the culture fallback chain. With resourceCulture set to fr-CA it tries
        // fr-CA, then fr, then the neutral resources in the main assembly. It returns null only
        // when no level has this key, so callers should not assume a non-null result.
        return GetResourceManager().GetString(ResourceStrings.bri(2091642630), resourceCulture);
    }
    
    /// <summary>
    /// The key is whatever ResourceStrings.bri returns for this integer. Changing the literal
    /// changes the entry that is read, and the resource files do not need to change.
    /// </summary>
    internal static string GetText002() {
        // If the entry under this key exists but holds a non-string object, GetString throws
        // InvalidOperationException instead of returning null.
        return GetResourceManager().GetString(ResourceStrings.bri(2091642665), resourceCulture);
    }
    
    internal static string GetText003() {
        // The key lookup is case-sensitive, because IgnoreCase on the manager is never set here.
        // The computed key must therefore match the resource entry exactly.
        return GetResourceManager().GetString(ResourceStrings.bri(2091642682), resourceCulture);
    }
    
    internal static string GetText004() {
        // The manager caches resource sets per culture, so only the first lookup in a given
        // culture pays the cost of loading that culture's resources.
        return GetResourceManager().GetString(ResourceStrings.bri(2091642869), resourceCulture);
    }
    
    internal static string GetText005() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091642800), resourceCulture);
    }
    
    internal static string GetText006() {
        // ResourceManager.GetString may be called from several threads at once, so concurrent
        // getters share one manager without locking in this class.
        return GetResourceManager().GetString(ResourceStrings.bri(2091642477), resourceCulture);
    }
    
    internal static string GetText007() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091642384), resourceCulture);
    }
    
    internal static string GetText008() {
        // Because the integer literal is the only thing that picks the entry, two getters given
        // the same literal would return the same text.
        return GetResourceManager().GetString(ResourceStrings.bri(2091642424), resourceCulture);
    }
    
    internal static string GetText009() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091642584), resourceCulture);
    }
    
    internal static string GetText010() {
        // If the manager was never created, this GetResourceManager call creates it. No setup call
        // has to come before a getter.
        return GetResourceManager().GetString(ResourceStrings.bri(2091642610), resourceCulture);
    }
    
    internal static string GetText011() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091642533), resourceCulture);
    }
    
    internal static string GetText012() {
        // The culture argument is read from the static field at call time, so a SetCulture made
        // between two calls to this getter can give two different languages.
        return GetResourceManager().GetString(ResourceStrings.bri(2091585889), resourceCulture);
    }
    
    internal static string GetText013() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585811), resourceCulture);
    }
    
    internal static string GetText014() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585988), resourceCulture);
    }
    
    internal static string GetText015() {
        // The returned string comes from the resource set and is returned as is, with no trimming
        // or formatting here. Placeholders inside it are left for the caller to fill.
        return GetResourceManager().GetString(ResourceStrings.bri(2091585932), resourceCulture);
    }
    
    internal static string GetText016() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585611), resourceCulture);
    }
    
    internal static string GetText017() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585544), resourceCulture);
    }
    
    internal static string GetText018() {
        // Exceptions from ResourceStrings.bri or from GetString are not caught, so they reach the
        // caller of this getter.
        return GetResourceManager().GetString(ResourceStrings.bri(2091585599), resourceCulture);
    }
    
    internal static string GetText019() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585761), resourceCulture);
    }
    
    internal static string GetText020() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585710), resourceCulture);
    }
    
    internal static string GetText021() {
        // When no satellite assembly exists for the configured culture, the lookup reaches the
        // neutral resources in the main assembly.
        return GetResourceManager().GetString(ResourceStrings.bri(2091586399), resourceCulture);
    }
    
    internal static string GetText022() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586316), resourceCulture);
    }
    
    internal static string GetText023() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586364), resourceCulture);
    }
    
    internal static string GetText024() {
        // To add a new string in this style, add an entry to the resource files and a getter whose
        // literal makes ResourceStrings.bri produce that entry's key.
        return GetResourceManager().GetString(ResourceStrings.bri(2091586537), resourceCulture);
    }
    
    internal static string GetText025() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586136), resourceCulture);
    }
    
    internal static string GetText026() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586056), resourceCulture);
    }
    
    internal static string GetText027() {
        // Whether the lookup succeeds depends on two values produced by ResourceStrings.bri: the
        // base name chosen when the manager was created and the key chosen here. A change to
        // either can cause a null result or a missing-resource exception.
        return GetResourceManager().GetString(ResourceStrings.bri(2091586268), resourceCulture);
    }
    
    internal static string GetText028() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586189), resourceCulture);
    }
    
    internal static string GetText029() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586911), resourceCulture);
    }
    
    internal static string GetText030() {
        // A null from this getter means the key is absent at every level of the fallback chain. It
        // does not mean the culture lacks a translation, since the neutral entry would have been
        // returned.
        return GetResourceManager().GetString(ResourceStrings.bri(2091586818), resourceCulture);
    }
    
    internal static string GetText031() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586874), resourceCulture);
    }
    
    internal static string GetText032() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587031), resourceCulture);
    }
    
    internal static string GetText033() {
        // The getter has no parameters, so the culture cannot be chosen per call. To read one
        // string in another language, SetCulture must change the shared field, and that affects
        // every other getter too.
        return GetResourceManager().GetString(ResourceStrings.bri(2091586968), resourceCulture);
    }
    
    internal static string GetText034() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586627), resourceCulture);
    }
    
    internal static string GetText035() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586678), resourceCulture);
    }
    
    internal static string GetText036() {
        // The literals grow and shrink in an irregular order across the getters. The number in a
        // getter's name and its literal are not related by any rule, so neither can be derived
        // from the other.
        return GetResourceManager().GetString(ResourceStrings.bri(2091586611), resourceCulture);
    }
    
    internal static string GetText037() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586790), resourceCulture);
    }
    
    internal static string GetText038() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091586692), resourceCulture);
    }
    
    internal static string GetText039() {
        // Each call produces a fresh key string for the lookup. In hot loops, callers can keep the
        // returned text instead of calling the getter again.
        return GetResourceManager().GetString(ResourceStrings.bri(2091587392), resourceCulture);
    }
    
    internal static string GetText040() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587426), resourceCulture);
    }
    
    internal static string GetText041() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587330), resourceCulture);
    }
    
    internal static string GetText042() {
        // On a thread whose CurrentUICulture is the invariant culture, and with no SetCulture
        // call, the lookup goes straight to the neutral resources.
        return GetResourceManager().GetString(ResourceStrings.bri(2091587554), resourceCulture);
    }
    
    internal static string GetText043() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587487), resourceCulture);
    }
    
    internal static string GetText044() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587165), resourceCulture);
    }
    
    internal static string GetText045() {
        // The method is internal and static, so only code in this assembly can call it, and it
        // needs no instance of the class.
        return GetResourceManager().GetString(ResourceStrings.bri(2091587093), resourceCulture);
    }
    
    internal static string GetText046() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587295), resourceCulture);
    }
    
    internal static string GetText047() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587943), resourceCulture);
    }
    
    internal static string GetText048() {
        // Removing a resource entry does not break compilation. The getter that reads it returns
        // null or throws only when it is called.
        return GetResourceManager().GetString(ResourceStrings.bri(2091587975), resourceCulture);
    }
    
    internal static string GetText049() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587672), resourceCulture);
    }
    
    internal static string GetText050() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587622), resourceCulture);
    }
    
    internal static string GetText051() {
        // The manager ties lookups to the assembly that holds this class. Satellite assemblies are
        // searched relative to that assembly's location and version.
        return GetResourceManager().GetString(ResourceStrings.bri(2091587831), resourceCulture);
    }
    
    internal static string GetText052() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091587761), resourceCulture);
    }
    
    internal static string GetText053() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588472), resourceCulture);
    }
    
    internal static string GetText054() {
        // The same shared manager and culture field serve this getter as every other. Only the
        // literal passed to ResourceStrings.bri makes it different.
        return GetResourceManager().GetString(ResourceStrings.bri(2091588401), resourceCulture);
    }
    
    internal static string GetText055() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588599), resourceCulture);
    }
    
    internal static string GetText056() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588186), resourceCulture);
    }
    
    internal static string GetText057() {
        // If resourceCulture is a neutral culture such as de, fallback goes from de directly to
        // the neutral resources, skipping any specific regional culture.
        return GetResourceManager().GetString(ResourceStrings.bri(2091588131), resourceCulture);
    }
    
    internal static string GetText058() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588235), resourceCulture);
    }
    
    internal static string GetText059() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588260), resourceCulture);
    }
    
    internal static string GetText060() {
        // Exceptions from a missing base name surface here as well as at any other getter.
        // Whichever getter runs first after startup is where such a failure appears.
        return GetResourceManager().GetString(ResourceStrings.bri(2091588959), resourceCulture);
    }
    
    internal static string GetText061() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589101), resourceCulture);
    }
    
    internal static string GetText062() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588996), resourceCulture);
    }
    
    internal static string GetText063() {
        // A returned null passed into string concatenation becomes an empty part. Passed into
        // string.Format as the format argument, it raises ArgumentNullException.
        return GetResourceManager().GetString(ResourceStrings.bri(2091588683), resourceCulture);
    }
    
    internal static string GetText064() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588732), resourceCulture);
    }
    
    internal static string GetText065() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588646), resourceCulture);
    }
    
    internal static string GetText066() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588806), resourceCulture);
    }
    
    internal static string GetText067() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091615543), resourceCulture);
    }
    
    internal static string GetText068() {
        // The literal here sits outside the near-sequential pattern of its neighbours. The lookup
        // does not depend on any ordering, so this makes no difference to how it runs.
        return GetResourceManager().GetString(ResourceStrings.bri(2091615534), resourceCulture);
    }
    
    internal static string GetText069() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588777), resourceCulture);
    }
    
    internal static string GetText070() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091588772), resourceCulture);
    }
    
    internal static string GetText071() {
        // The culture is only the starting point of the search. The culture of the text actually
        // returned may be a parent culture, or the neutral one.
        return GetResourceManager().GetString(ResourceStrings.bri(2091589486), resourceCulture);
    }
    
    internal static string GetText072() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589579), resourceCulture);
    }
    
    internal static string GetText073() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589510), resourceCulture);
    }
    
    internal static string GetText074() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589214), resourceCulture);
    }
    
    internal static string GetText075() {
        // Each lookup reaches the manager through GetResourceManager, and only that method assigns
        // resourceMan, so the manager cannot be replaced between calls.
        return GetResourceManager().GetString(ResourceStrings.bri(2091589126), resourceCulture);
    }
    
    internal static string GetText076() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589173), resourceCulture);
    }
    
    internal static string GetText077() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589277), resourceCulture);
    }
    
    internal static string GetText078() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091581790), resourceCulture);
    }
    
    internal static string GetText079() {
        // Order of calls among getters has no effect on their results. Only the culture field and
        // the resource files decide the text.
        return GetResourceManager().GetString(ResourceStrings.bri(2091581725), resourceCulture);
    }
    
    internal static string GetText080() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091581748), resourceCulture);
    }
    
    internal static string GetText081() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091581863), resourceCulture);
    }
    
    internal static string GetText082() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091581534), resourceCulture);
    }
    
    internal static string GetText083() {
        // A SetCulture call on another thread during this lookup takes effect only if it lands
        // before the field is read for the GetString argument.
        return GetResourceManager().GetString(ResourceStrings.bri(2091581449), resourceCulture);
    }
    
    internal static string GetText084() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091581472), resourceCulture);
    }
    
    internal static string GetText085() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091581488), resourceCulture);
    }
    
    internal static string GetText086() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091581571), resourceCulture);
    }
    
    internal static string GetText087() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582277), resourceCulture);
    }
    
    internal static string GetText088() {
        // The lookup builds no index of its own. Any new or renamed entry is found through the
        // manager the next time its resource set is loaded.
        return GetResourceManager().GetString(ResourceStrings.bri(2091582238), resourceCulture);
    }
    
    internal static string GetText089() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582453), resourceCulture);
    }
    
    internal static string GetText090() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582388), resourceCulture);
    }
    
    internal static string GetText091() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582065), resourceCulture);
    }
    
    internal static string GetText092() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582003), resourceCulture);
    }
    
    internal static string GetText093() {
        // If resources for the chosen culture are loaded once, later getters in the same culture
        // reuse the cached set, including this one.
        return GetResourceManager().GetString(ResourceStrings.bri(2091582194), resourceCulture);
    }
    
    internal static string GetText094() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582784), resourceCulture);
    }
    
    internal static string GetText095() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582744), resourceCulture);
    }
    
    internal static string GetText096() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582933), resourceCulture);
    }
    
    internal static string GetText097() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582465), resourceCulture);
    }
    
    internal static string GetText098() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091582710), resourceCulture);
    }
    
    internal static string GetText099() {
        // Empty strings stored in the resources come back as empty strings, not null. Only a
        // missing key gives null.
        return GetResourceManager().GetString(ResourceStrings.bri(2091583344), resourceCulture);
    }
    
    internal static string GetText100() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091583475), resourceCulture);
    }
    
    internal static string GetText101() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091583002), resourceCulture);
    }
    
    internal static string GetText102() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091583149), resourceCulture);
    }
    
    internal static string GetText103() {
        // This getter shares every behaviour of the ones above: lazy manager, shared culture, key
        // computed from the integer literal, and null on a missing key.
        return GetResourceManager().GetString(ResourceStrings.bri(2091583965), resourceCulture);
    }
    
    internal static string GetText104() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091583609), resourceCulture);
    }
    
    internal static string GetText105() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091583630), resourceCulture);
    }
    
    internal static string GetText106() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584461), resourceCulture);
    }
    
    internal static string GetText107() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584505), resourceCulture);
    }
    
    internal static string GetText108() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584414), resourceCulture);
    }
    
    internal static string GetText109() {
        // In the resource files, the key this literal produces must be unique. A duplicate entry
        // name stops the resources from being built, so the conflict shows up at build time.
        return GetResourceManager().GetString(ResourceStrings.bri(2091584084), resourceCulture);
    }
    
    internal static string GetText110() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584012), resourceCulture);
    }
    
    internal static string GetText111() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584050), resourceCulture);
    }
    
    internal static string GetText112() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584230), resourceCulture);
    }
    
    internal static string GetText113() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584144), resourceCulture);
    }
    
    internal static string GetText114() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584843), resourceCulture);
    }
    
    internal static string GetText115() {
        // Results are never stored in static fields, so changing the culture cannot leave stale
        // text inside this class.
        return GetResourceManager().GetString(ResourceStrings.bri(2091584893), resourceCulture);
    }
    
    internal static string GetText116() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584811), resourceCulture);
    }
    
    internal static string GetText117() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584983), resourceCulture);
    }
    
    internal static string GetText118() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584902), resourceCulture);
    }
    
    internal static string GetText119() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584947), resourceCulture);
    }
    
    internal static string GetText120() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584632), resourceCulture);
    }
    
    internal static string GetText121() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091584529), resourceCulture);
    }
    
    internal static string GetText122() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585290), resourceCulture);
    }
    
    internal static string GetText123() {
        // When GetCulture returns null, this call behaves as if the thread's CurrentUICulture were
        // passed.
        return GetResourceManager().GetString(ResourceStrings.bri(2091585487), resourceCulture);
    }
    
    internal static string GetText124() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585528), resourceCulture);
    }
    
    internal static string GetText125() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585453), resourceCulture);
    }
    
    internal static string GetText126() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585092), resourceCulture);
    }
    
    internal static string GetText127() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585033), resourceCulture);
    }
    
    internal static string GetText128() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585224), resourceCulture);
    }
    
    internal static string GetText129() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585253), resourceCulture);
    }
    
    internal static string GetText130() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091585175), resourceCulture);
    }
    
    internal static string GetText131() {
        // A literal that makes ResourceStrings.bri produce a key absent from the files does not
        // fail at startup. It makes this getter return null when called.
        return GetResourceManager().GetString(ResourceStrings.bri(2091594072), resourceCulture);
    }
    
    internal static string GetText132() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593994), resourceCulture);
    }
    
    internal static string GetText133() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594021), resourceCulture);
    }
    
    internal static string GetText134() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594193), resourceCulture);
    }
    
    internal static string GetText135() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594126), resourceCulture);
    }
    
    internal static string GetText136() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594169), resourceCulture);
    }
    
    internal static string GetText137() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593814), resourceCulture);
    }
    
    internal static string GetText138() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593753), resourceCulture);
    }
    
    internal static string GetText139() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593779), resourceCulture);
    }
    
    internal static string GetText140() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593955), resourceCulture);
    }
    
    internal static string GetText141() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593876), resourceCulture);
    }
    
    internal static string GetText142() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594566), resourceCulture);
    }
    
    internal static string GetText143() {
        // A culture whose resources exist but lack this one key falls back to a parent culture for
        // this key alone. Other keys can still come from the specific culture.
        return GetResourceManager().GetString(ResourceStrings.bri(2091594510), resourceCulture);
    }
    
    internal static string GetText144() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594556), resourceCulture);
    }
    
    internal static string GetText145() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594725), resourceCulture);
    }
    
    internal static string GetText146() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594654), resourceCulture);
    }
    
    internal static string GetText147() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594331), resourceCulture);
    }
    
    internal static string GetText148() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594357), resourceCulture);
    }
    
    internal static string GetText149() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594286), resourceCulture);
    }
    
    internal static string GetText150() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594458), resourceCulture);
    }
    
    internal static string GetText151() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594486), resourceCulture);
    }
    
    internal static string GetText152() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594412), resourceCulture);
    }
    
    internal static string GetText153() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595089), resourceCulture);
    }
    
    internal static string GetText154() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595025), resourceCulture);
    }
    
    internal static string GetText155() {
        // No argument checks are needed here: the only inputs are the literal and the two static
        // fields, and a null culture field is a valid state.
        return GetResourceManager().GetString(ResourceStrings.bri(2091595210), resourceCulture);
    }
    
    internal static string GetText156() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595261), resourceCulture);
    }
    
    internal static string GetText157() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595154), resourceCulture);
    }
    
    internal static string GetText158() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594841), resourceCulture);
    }
    
    internal static string GetText159() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594866), resourceCulture);
    }
    
    internal static string GetText160() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594809), resourceCulture);
    }
    
    internal static string GetText161() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594960), resourceCulture);
    }
    
    internal static string GetText162() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091594880), resourceCulture);
    }
    
    internal static string GetText163() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595593), resourceCulture);
    }
    
    internal static string GetText164() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595643), resourceCulture);
    }
    
    internal static string GetText165() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595565), resourceCulture);
    }
    
    internal static string GetText166() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595736), resourceCulture);
    }
    
    internal static string GetText167() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595649), resourceCulture);
    }
    
    internal static string GetText168() {
        // Because every getter calls GetResourceManager, the first getter called anywhere triggers
        // creation of the manager, whichever one it is.
        return GetResourceManager().GetString(ResourceStrings.bri(2091595697), resourceCulture);
    }
    
    internal static string GetText169() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595360), resourceCulture);
    }
    
    internal static string GetText170() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595291), resourceCulture);
    }
    
    internal static string GetText171() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595468), resourceCulture);
    }
    
    internal static string GetText172() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595490), resourceCulture);
    }
    
    internal static string GetText173() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595419), resourceCulture);
    }
    
    internal static string GetText174() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596097), resourceCulture);
    }
    
    internal static string GetText175() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596153), resourceCulture);
    }
    
    internal static string GetText176() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596052), resourceCulture);
    }
    
    internal static string GetText177() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596254), resourceCulture);
    }
    
    internal static string GetText178() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596161), resourceCulture);
    }
    
    internal static string GetText179() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596220), resourceCulture);
    }
    
    internal static string GetText180() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595881), resourceCulture);
    }
    
    internal static string GetText181() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595779), resourceCulture);
    }
    
    internal static string GetText182() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595834), resourceCulture);
    }
    
    internal static string GetText183() {
        // Lookup cost is the same whatever literal the getter uses: one key computation and one
        // dictionary-style search in the cached resource set.
        return GetResourceManager().GetString(ResourceStrings.bri(2091596012), resourceCulture);
    }
    
    internal static string GetText184() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091595927), resourceCulture);
    }
    
    internal static string GetText185() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596635), resourceCulture);
    }
    
    internal static string GetText186() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596557), resourceCulture);
    }
    
    internal static string GetText187() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596606), resourceCulture);
    }
    
    internal static string GetText188() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596772), resourceCulture);
    }
    
    internal static string GetText189() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596714), resourceCulture);
    }
    
    internal static string GetText190() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596381), resourceCulture);
    }
    
    internal static string GetText191() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596300), resourceCulture);
    }
    
    internal static string GetText192() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596349), resourceCulture);
    }
    
    internal static string GetText193() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596512), resourceCulture);
    }
    
    internal static string GetText194() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596465), resourceCulture);
    }
    
    internal static string GetText195() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091597176), resourceCulture);
    }
    
    internal static string GetText196() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091597187), resourceCulture);
    }
    
    internal static string GetText197() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596890), resourceCulture);
    }
    
    internal static string GetText198() {
        // The numbers in getter names continue in plain sequence, while the literals do not. When
        // tracing text back to a resource, follow the literal, not the getter's name.
        return GetResourceManager().GetString(ResourceStrings.bri(2091596820), resourceCulture);
    }
    
    internal static string GetText199() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091596945), resourceCulture);
    }
    
    internal static string GetText200() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091597668), resourceCulture);
    }
    
    internal static string GetText201() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091597766), resourceCulture);
    }
    
    internal static string GetText202() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091597437), resourceCulture);
    }
    
    internal static string GetText203() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091597481), resourceCulture);
    }
    
    internal static string GetText204() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589948), resourceCulture);
    }
    
    internal static string GetText205() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590111), resourceCulture);
    }
    
    internal static string GetText206() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590122), resourceCulture);
    }
    
    internal static string GetText207() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590042), resourceCulture);
    }
    
    internal static string GetText208() {
        // With a fixed culture set, users whose UI language differs still see text in the fixed
        // culture. Only the null default follows each thread.
        return GetResourceManager().GetString(ResourceStrings.bri(2091589697), resourceCulture);
    }
    
    internal static string GetText209() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589636), resourceCulture);
    }
    
    internal static string GetText210() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589834), resourceCulture);
    }
    
    internal static string GetText211() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589871), resourceCulture);
    }
    
    internal static string GetText212() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589766), resourceCulture);
    }
    
    internal static string GetText213() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091589808), resourceCulture);
    }
    
    internal static string GetText214() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590506), resourceCulture);
    }
    
    internal static string GetText215() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590404), resourceCulture);
    }
    
    internal static string GetText216() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590538), resourceCulture);
    }
    
    internal static string GetText217() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590564), resourceCulture);
    }
    
    internal static string GetText218() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590186), resourceCulture);
    }
    
    internal static string GetText219() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590385), resourceCulture);
    }
    
    internal static string GetText220() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590945), resourceCulture);
    }
    
    internal static string GetText221() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591140), resourceCulture);
    }
    
    internal static string GetText222() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591082), resourceCulture);
    }
    
    internal static string GetText223() {
        // A missing satellite file for the configured culture causes no exception here. The search
        // simply continues up the fallback chain.
        return GetResourceManager().GetString(ResourceStrings.bri(2091590733), resourceCulture);
    }
    
    internal static string GetText224() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590686), resourceCulture);
    }
    
    internal static string GetText225() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590887), resourceCulture);
    }
    
    internal static string GetText226() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590808), resourceCulture);
    }
    
    internal static string GetText227() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091590834), resourceCulture);
    }
    
    internal static string GetText228() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591523), resourceCulture);
    }
    
    internal static string GetText229() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591453), resourceCulture);
    }
    
    internal static string GetText230() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591478), resourceCulture);
    }
    
    internal static string GetText231() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591677), resourceCulture);
    }
    
    internal static string GetText232() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591605), resourceCulture);
    }
    
    internal static string GetText233() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591285), resourceCulture);
    }
    
    internal static string GetText234() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591191), resourceCulture);
    }
    
    internal static string GetText235() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591231), resourceCulture);
    }
    
    internal static string GetText236() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591382), resourceCulture);
    }
    
    internal static string GetText237() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591296), resourceCulture);
    }
    
    internal static string GetText238() {
        // The getters hold no mutable state of their own. The shared manager and culture field are
        // the only state any of them touches.
        return GetResourceManager().GetString(ResourceStrings.bri(2091591334), resourceCulture);
    }
    
    internal static string GetText239() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592031), resourceCulture);
    }
    
    internal static string GetText240() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592054), resourceCulture);
    }
    
    internal static string GetText241() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591975), resourceCulture);
    }
    
    internal static string GetText242() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592191), resourceCulture);
    }
    
    internal static string GetText243() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592109), resourceCulture);
    }
    
    internal static string GetText244() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591750), resourceCulture);
    }
    
    internal static string GetText245() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591704), resourceCulture);
    }
    
    internal static string GetText246() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591729), resourceCulture);
    }
    
    internal static string GetText247() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591909), resourceCulture);
    }
    
    internal static string GetText248() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591855), resourceCulture);
    }
    
    internal static string GetText249() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091591858), resourceCulture);
    }
    
    internal static string GetText250() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592543), resourceCulture);
    }
    
    internal static string GetText251() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592544), resourceCulture);
    }
    
    internal static string GetText252() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592475), resourceCulture);
    }
    
    internal static string GetText253() {
        // Key generation and lookup happen in the same statement, so the key this getter uses is
        // never stored or exposed.
        return GetResourceManager().GetString(ResourceStrings.bri(2091592468), resourceCulture);
    }
    
    internal static string GetText254() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592645), resourceCulture);
    }
    
    internal static string GetText255() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592623), resourceCulture);
    }
    
    internal static string GetText256() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592289), resourceCulture);
    }
    
    internal static string GetText257() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592213), resourceCulture);
    }
    
    internal static string GetText258() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592400), resourceCulture);
    }
    
    internal static string GetText259() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592325), resourceCulture);
    }
    
    internal static string GetText260() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592374), resourceCulture);
    }
    
    internal static string GetText261() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592966), resourceCulture);
    }
    
    internal static string GetText262() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593167), resourceCulture);
    }
    
    internal static string GetText263() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593114), resourceCulture);
    }
    
    internal static string GetText264() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592775), resourceCulture);
    }
    
    internal static string GetText265() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592748), resourceCulture);
    }
    
    internal static string GetText266() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592845), resourceCulture);
    }
    
    internal static string GetText267() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091592886), resourceCulture);
    }
    
    internal static string GetText268() {
        // Deleting a getter whose text is still referenced elsewhere fails at compile time.
        // Deleting only its resource entry fails at run time.
        return GetResourceManager().GetString(ResourceStrings.bri(2091593571), resourceCulture);
    }
    
    internal static string GetText269() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593509), resourceCulture);
    }
    
    internal static string GetText270() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593336), resourceCulture);
    }
    
    internal static string GetText271() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593249), resourceCulture);
    }
    
    internal static string GetText272() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593424), resourceCulture);
    }
    
    internal static string GetText273() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091593377), resourceCulture);
    }
    
    internal static string GetText274() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602299), resourceCulture);
    }
    
    internal static string GetText275() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602393), resourceCulture);
    }
    
    internal static string GetText276() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602339), resourceCulture);
    }
    
    internal static string GetText277() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601969), resourceCulture);
    }
    
    internal static string GetText278() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602134), resourceCulture);
    }
    
    internal static string GetText279() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602078), resourceCulture);
    }
    
    internal static string GetText280() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602778), resourceCulture);
    }
    
    internal static string GetText281() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602736), resourceCulture);
    }
    
    internal static string GetText282() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602914), resourceCulture);
    }
    
    internal static string GetText283() {
        // The shared culture field is passed in as given. GetString, not this class, performs the
        // fallback, so the same rules apply to every getter.
        return GetResourceManager().GetString(ResourceStrings.bri(2091602848), resourceCulture);
    }
    
    internal static string GetText284() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602514), resourceCulture);
    }
    
    internal static string GetText285() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602456), resourceCulture);
    }
    
    internal static string GetText286() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602681), resourceCulture);
    }
    
    internal static string GetText287() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602618), resourceCulture);
    }
    
    internal static string GetText288() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603288), resourceCulture);
    }
    
    internal static string GetText289() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603320), resourceCulture);
    }
    
    internal static string GetText290() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603219), resourceCulture);
    }
    
    internal static string GetText291() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603406), resourceCulture);
    }
    
    internal static string GetText292() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603448), resourceCulture);
    }
    
    internal static string GetText293() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603373), resourceCulture);
    }
    
    internal static string GetText294() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603027), resourceCulture);
    }
    
    internal static string GetText295() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602956), resourceCulture);
    }
    
    internal static string GetText296() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091602993), resourceCulture);
    }
    
    internal static string GetText297() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603158), resourceCulture);
    }
    
    internal static string GetText298() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603085), resourceCulture);
    }
    
    internal static string GetText299() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603104), resourceCulture);
    }
    
    internal static string GetText300() {
        // This literal is far from the values of its neighbours. The lookup goes through the same
        // bri call and GetString path as every other getter.
        return GetResourceManager().GetString(ResourceStrings.bri(2091635127), resourceCulture);
    }
    
    internal static string GetText301() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603131), resourceCulture);
    }
    
    internal static string GetText302() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603724), resourceCulture);
    }
    
    internal static string GetText303() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603920), resourceCulture);
    }
    
    internal static string GetText304() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603847), resourceCulture);
    }
    
    internal static string GetText305() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603862), resourceCulture);
    }
    
    internal static string GetText306() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603524), resourceCulture);
    }
    
    internal static string GetText307() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603583), resourceCulture);
    }
    
    internal static string GetText308() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603507), resourceCulture);
    }
    
    internal static string GetText309() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603686), resourceCulture);
    }
    
    internal static string GetText310() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091603618), resourceCulture);
    }
    
    internal static string GetText311() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604329), resourceCulture);
    }
    
    internal static string GetText312() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604281), resourceCulture);
    }
    
    internal static string GetText313() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604458), resourceCulture);
    }
    
    internal static string GetText314() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604017), resourceCulture);
    }
    
    internal static string GetText315() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604114), resourceCulture);
    }
    
    internal static string GetText316() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604131), resourceCulture);
    }
    
    internal static string GetText317() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604147), resourceCulture);
    }
    
    internal static string GetText318() {
        // Calling this getter before SetCulture, and again after it, can give different text.
        // Callers that cache results across a culture change keep the old language.
        return GetResourceManager().GetString(ResourceStrings.bri(2091604748), resourceCulture);
    }
    
    internal static string GetText319() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604785), resourceCulture);
    }
    
    internal static string GetText320() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604970), resourceCulture);
    }
    
    internal static string GetText321() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604871), resourceCulture);
    }
    
    internal static string GetText322() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604917), resourceCulture);
    }
    
    internal static string GetText323() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604592), resourceCulture);
    }
    
    internal static string GetText324() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604513), resourceCulture);
    }
    
    internal static string GetText325() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604702), resourceCulture);
    }
    
    internal static string GetText326() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604609), resourceCulture);
    }
    
    internal static string GetText327() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091604656), resourceCulture);
    }
    
    internal static string GetText328() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605358), resourceCulture);
    }
    
    internal static string GetText329() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605274), resourceCulture);
    }
    
    internal static string GetText330() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605310), resourceCulture);
    }
    
    internal static string GetText331() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605481), resourceCulture);
    }
    
    internal static string GetText332() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605478), resourceCulture);
    }
    
    internal static string GetText333() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605415), resourceCulture);
    }
    
    internal static string GetText334() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605100), resourceCulture);
    }
    
    internal static string GetText335() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605020), resourceCulture);
    }
    
    internal static string GetText336() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605185), resourceCulture);
    }
    
    internal static string GetText337() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605233), resourceCulture);
    }
    
    internal static string GetText338() {
        // A resource entry holding a non-string value, such as an image, under this key makes
        // GetString throw InvalidOperationException.
        return GetResourceManager().GetString(ResourceStrings.bri(2091605177), resourceCulture);
    }
    
    internal static string GetText339() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605866), resourceCulture);
    }
    
    internal static string GetText340() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605789), resourceCulture);
    }
    
    internal static string GetText341() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605966), resourceCulture);
    }
    
    internal static string GetText342() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605900), resourceCulture);
    }
    
    internal static string GetText343() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605576), resourceCulture);
    }
    
    internal static string GetText344() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605603), resourceCulture);
    }
    
    internal static string GetText345() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605532), resourceCulture);
    }
    
    internal static string GetText346() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605733), resourceCulture);
    }
    
    internal static string GetText347() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091605690), resourceCulture);
    }
    
    internal static string GetText348() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598093), resourceCulture);
    }
    
    internal static string GetText349() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598296), resourceCulture);
    }
    
    internal static string GetText350() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598222), resourceCulture);
    }
    
    internal static string GetText351() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091597897), resourceCulture);
    }
    
    internal static string GetText352() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091597950), resourceCulture);
    }
    
    internal static string GetText353() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091597881), resourceCulture);
    }
    
    internal static string GetText354() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598061), resourceCulture);
    }
    
    internal static string GetText355() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598696), resourceCulture);
    }
    
    internal static string GetText356() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598634), resourceCulture);
    }
    
    internal static string GetText357() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598803), resourceCulture);
    }
    
    internal static string GetText358() {
        // Lookups in the neutral culture read only the main assembly's embedded resources, so
        // those always decide the final fallback text.
        return GetResourceManager().GetString(ResourceStrings.bri(2091598726), resourceCulture);
    }
    
    internal static string GetText359() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598434), resourceCulture);
    }
    
    internal static string GetText360() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598387), resourceCulture);
    }
    
    internal static string GetText361() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598547), resourceCulture);
    }
    
    internal static string GetText362() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598506), resourceCulture);
    }
    
    internal static string GetText363() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599205), resourceCulture);
    }
    
    internal static string GetText364() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599127), resourceCulture);
    }
    
    internal static string GetText365() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599307), resourceCulture);
    }
    
    internal static string GetText366() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599334), resourceCulture);
    }
    
    internal static string GetText367() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599252), resourceCulture);
    }
    
    internal static string GetText368() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598941), resourceCulture);
    }
    
    internal static string GetText369() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598858), resourceCulture);
    }
    
    internal static string GetText370() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598905), resourceCulture);
    }
    
    internal static string GetText371() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599061), resourceCulture);
    }
    
    internal static string GetText372() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091598979), resourceCulture);
    }
    
    internal static string GetText373() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599024), resourceCulture);
    }
    
    internal static string GetText374() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599726), resourceCulture);
    }
    
    internal static string GetText375() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599645), resourceCulture);
    }
    
    internal static string GetText376() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599816), resourceCulture);
    }
    
    internal static string GetText377() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599846), resourceCulture);
    }
    
    internal static string GetText378() {
        // The integer is the only per-getter input. Keeping literals unchanged when editing nearby
        // getters keeps every other string's text stable.
        return GetResourceManager().GetString(ResourceStrings.bri(2091599767), resourceCulture);
    }
    
    internal static string GetText379() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599460), resourceCulture);
    }
    
    internal static string GetText380() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599380), resourceCulture);
    }
    
    internal static string GetText381() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599555), resourceCulture);
    }
    
    internal static string GetText382() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599602), resourceCulture);
    }
    
    internal static string GetText383() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599520), resourceCulture);
    }
    
    internal static string GetText384() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600251), resourceCulture);
    }
    
    internal static string GetText385() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600169), resourceCulture);
    }
    
    internal static string GetText386() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600350), resourceCulture);
    }
    
    internal static string GetText387() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600268), resourceCulture);
    }
    
    internal static string GetText388() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600314), resourceCulture);
    }
    
    internal static string GetText389() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599959), resourceCulture);
    }
    
    internal static string GetText390() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599877), resourceCulture);
    }
    
    internal static string GetText391() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091599924), resourceCulture);
    }
    
    internal static string GetText392() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600007), resourceCulture);
    }
    
    internal static string GetText393() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600704), resourceCulture);
    }
    
    internal static string GetText394() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600759), resourceCulture);
    }
    
    internal static string GetText395() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600701), resourceCulture);
    }
    
    internal static string GetText396() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600879), resourceCulture);
    }
    
    internal static string GetText397() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600785), resourceCulture);
    }
    
    internal static string GetText398() {
        // This getter needs no setup, because the manager is created on demand and a null culture
        // is valid.
        return GetResourceManager().GetString(ResourceStrings.bri(2091600453), resourceCulture);
    }
    
    internal static string GetText399() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600393), resourceCulture);
    }
    
    internal static string GetText400() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600447), resourceCulture);
    }
    
    internal static string GetText401() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600628), resourceCulture);
    }
    
    internal static string GetText402() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601231), resourceCulture);
    }
    
    internal static string GetText403() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601152), resourceCulture);
    }
    
    internal static string GetText404() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601202), resourceCulture);
    }
    
    internal static string GetText405() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601401), resourceCulture);
    }
    
    internal static string GetText406() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601322), resourceCulture);
    }
    
    internal static string GetText407() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600977), resourceCulture);
    }
    
    internal static string GetText408() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091600927), resourceCulture);
    }
    
    internal static string GetText409() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601748), resourceCulture);
    }
    
    internal static string GetText410() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601679), resourceCulture);
    }
    
    internal static string GetText411() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601693), resourceCulture);
    }
    
    internal static string GetText412() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601864), resourceCulture);
    }
    
    internal static string GetText413() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601893), resourceCulture);
    }
    
    internal static string GetText414() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601822), resourceCulture);
    }
    
    internal static string GetText415() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601487), resourceCulture);
    }
    
    internal static string GetText416() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601531), resourceCulture);
    }
    
    internal static string GetText417() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601451), resourceCulture);
    }
    
    internal static string GetText418() {
        // A failure to load resources in the current culture is not remembered by this class. The
        // next call tries again through the manager.
        return GetResourceManager().GetString(ResourceStrings.bri(2091601607), resourceCulture);
    }
    
    internal static string GetText419() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601648), resourceCulture);
    }
    
    internal static string GetText420() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091601581), resourceCulture);
    }
    
    internal static string GetText421() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091610456), resourceCulture);
    }
    
    internal static string GetText422() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091610455), resourceCulture);
    }
    
    internal static string GetText423() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091610372), resourceCulture);
    }
    
    internal static string GetText424() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091610579), resourceCulture);
    }
    
    internal static string GetText425() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091610607), resourceCulture);
    }
    
    internal static string GetText426() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091610614), resourceCulture);
    }
    
    internal static string GetText427() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091610512), resourceCulture);
    }
    
    internal static string GetText428() {
        return GetResourceManager().GetString(ResourceStrings.bri(2091610191), resourceCulture);
    }
    
    internal static string GetText429() {
        // Last of the getters whose key comes from ResourceStrings.bri. The getters below pass
        // literal strings to GetString instead.
        return GetResourceManager().GetString(ResourceStrings.bri(2091610229), resourceCulture);
    }
    
    /// <summary>
    /// From here on the key is a string literal that equals the method's name. Renaming the method
    /// does not rename the key, so a renamed method still reads the old entry, and the two must be
    /// changed together to stay aligned.
    /// </summary>
    internal static string ayi() {
        // The literal goes straight to GetString with no transformation. The resource files must
        // contain an entry with exactly this name, matching case, or the getter returns null.
        return GetResourceManager().GetString("ayi", resourceCulture);
    }
    
    internal static string bac() {
        return GetResourceManager().GetString("bac", resourceCulture);
    }
    
    internal static string bam() {
        return GetResourceManager().GetString("bam", resourceCulture);
    }
    
    internal static string ban() {
        // This key and its neighbours differ by a single letter. A typo in either the literal or
        // the resource entry silently selects a different string or none, since nothing checks the
        // pairing at build time.
        return GetResourceManager().GetString("ban", resourceCulture);
    }
    
    internal static string bfc() {
        return GetResourceManager().GetString("bfc", resourceCulture);
    }
    
    internal static string bfd() {
        return GetResourceManager().GetString("bfd", resourceCulture);
    }
    
    internal static string bfj() {
        return GetResourceManager().GetString("bfj", resourceCulture);
    }
    
    internal static string bfk() {
        // As with the computed keys, the shared culture field and fallback chain decide which
        // language's entry under this literal is returned.
        return GetResourceManager().GetString("bfk", resourceCulture);
    }
    
    internal static string bgp() {
        return GetResourceManager().GetString("bgp", resourceCulture);
    }
    
    internal static string bgs() {
        return GetResourceManager().GetString("bgs", resourceCulture);
    }
    
    internal static string bgt() {
        return GetResourceManager().GetString("bgt", resourceCulture);
    }
    
    internal static string bgu() {
        return GetResourceManager().GetString("bgu", resourceCulture);
    }
    
    internal static string bgv() {
        return GetResourceManager().GetString("bgv", resourceCulture);
    }
    
    internal static string bgw() {
        // A literal key can be found by plain text search in the resource files, unlike the
        // computed keys above, which makes these entries easier to trace.
        return GetResourceManager().GetString("bgw", resourceCulture);
    }
    
    internal static string bgx() {
        return GetResourceManager().GetString("bgx", resourceCulture);
    }
    
    internal static string bgy() {
        return GetResourceManager().GetString("bgy", resourceCulture);
    }
    
    internal static string bin() {
        return GetResourceManager().GetString("bin", resourceCulture);
    }
    
    internal static string bio() {
        return GetResourceManager().GetString("bio", resourceCulture);
    }
    
    internal static string bip() {
        return GetResourceManager().GetString("bip", resourceCulture);
    }
    
    internal static string biq() {
        return GetResourceManager().GetString("biq", resourceCulture);
    }
    
    internal static string bir() {
        // The method name and its key are written twice, in the signature and in the literal.
        // Editing one copy without the other breaks their match.
        return GetResourceManager().GetString("bir", resourceCulture);
    }
    
    internal static string bis() {
        return GetResourceManager().GetString("bis", resourceCulture);
    }
    
    internal static string bit() {
        return GetResourceManager().GetString("bit", resourceCulture);
    }
    
    internal static string biu() {
        return GetResourceManager().GetString("biu", resourceCulture);
    }
    
    internal static string biv() {
        return GetResourceManager().GetString("biv", resourceCulture);
    }
    
    internal static string bix() {
        return GetResourceManager().GetString("bix", resourceCulture);
    }
    
    internal static string biz() {
        // This getter shares the literal-key behaviour of its neighbours: a missing entry gives
        // null and a non-string value throws InvalidOperationException.
        return GetResourceManager().GetString("biz", resourceCulture);
    }
    
    internal static string bja() {
        // Last of the short literal keys. The getters that follow use longer descriptive literals
        // but behave the same way.
        return GetResourceManager().GetString("bja", resourceCulture);
    }
    
    /// <summary>
    /// The method name starts with Get but it is an ordinary accessor like the rest. It returns the
    /// resource text stored under the key equal to its own name.
    /// </summary>
    internal static string GetRegistryScanName() {
        return GetResourceManager().GetString("GetRegistryScanName", resourceCulture);
    }
    
    /// <summary>
    /// The key is the exact literal shown. Resource entries under similar names are not considered,
    /// because no partial or case-insensitive matching is used.
    /// </summary>
    internal static string GetMissingReference() {
        return GetResourceManager().GetString("GetMissingReference", resourceCulture);
    }
    
    internal static string GetEmptyReference() {
        return GetResourceManager().GetString("GetEmptyReference", resourceCulture);
    }
    
    /// <summary>
    /// Each call reads the current culture, so a culture switch changes this text on the next call.
    /// </summary>
    internal static string ScannerName() {
        return GetResourceManager().GetString("ScannerName", resourceCulture);
    }
    
    internal static string MissingAppId() {
        return GetResourceManager().GetString("MissingAppId", resourceCulture);
    }
    
    internal static string MissingFile() {
        return GetResourceManager().GetString("MissingFile", resourceCulture);
    }
    
    /// <summary>
    /// The text is returned unformatted. Any placeholders it contains are filled by whatever caller
    /// formats it, and a mismatch between placeholders and arguments fails there, not here.
    /// </summary>
    internal static string DefaultIconKeyFormat() {
        return GetResourceManager().GetString("DefaultIconKeyFormat", resourceCulture);
    }
    
    /// <summary>
    /// Like every getter, this one can return null when the key is absent. Callers that build
    /// messages from it should allow for that.
    /// </summary>
    internal static string MissingInprocServer() {
        return GetResourceManager().GetString("MissingInprocServer", resourceCulture);
    }
    
    internal static string MissingLocalServer() {
        return GetResourceManager().GetString("MissingLocalServer", resourceCulture);
    }
    
    /// <summary>
    /// The literal key must match an entry in the neutral resources at least, or the lookup returns
    /// null in every culture.
    /// </summary>
    internal static string InvalidAppIdReference() {
        return GetResourceManager().GetString("InvalidAppIdReference", resourceCulture);
    }
    
    internal static string MissingProgId() {
        return GetResourceManager().GetString("MissingProgId", resourceCulture);
    }
    
    /// <summary>
    /// No caching: two calls return equal text only while the culture field and the resource files
    /// stay the same.
    /// </summary>
    internal static string MissingClassId() {
        return GetResourceManager().GetString("MissingClassId", resourceCulture);
    }
    
    internal static string EmptyKey() {
        return GetResourceManager().GetString("EmptyKey", resourceCulture);
    }
    
    /// <summary>
    /// Last accessor in the class. It follows the same literal-key, shared-culture, lazy-manager
    /// path as the getters above it.
    /// </summary>
    internal static string OrphanedFileExtension() {
        // An entry missing from a satellite culture makes this lookup return the neutral text, so
        // an incomplete translation shows neutral text for this key alone.
        return GetResourceManager().GetString("OrphanedFileExtension", resourceCulture);
    }
}
