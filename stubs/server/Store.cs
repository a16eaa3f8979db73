// Stand-in for the pridetro backend's data: tenant, users, companies, trades, devices and, per job site,
// zones, channels, workers, assets, badges, custom fields, attendance events and what the app posted.
// Everything is kept in memory, loaded from the seed file and changed by the requests.
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PridetroServer;

/// <summary>One attendance sighting: an object (person or asset) seen in a zone at a time.</summary>
public class Ev
{
    public string Obj, Zone, Channel, Tag, Source;
    public bool Asset;
    public long Ms;
}

public class Site
{
    public JObject Entity;
    public string Code => (string)Entity["code"];
    public List<JObject> Persons = new(), Assets = new(), Zones = new(), Channels = new(), Fields = new();
    public Dictionary<string, JObject> Tags = new(StringComparer.OrdinalIgnoreCase);
    public List<Ev> Events = new();
    public List<JObject> Received = new(), Broadcasts = new(), TextMe = new();
    public Dictionary<string, JObject> Sensors = new();
    /// <summary>infoHash: bumped on each change of persons, assets, zones, channels or custom fields.</summary>
    public int Version, BaseVersion;
    public List<(int Ver, string Kind, string Id, char Op, JObject Old)> Log = new();
    public Dictionary<string, Dictionary<string, JObject>> Snapshots = new();
    public List<string> SnapshotOrder = new();
}

public class Store
{
    public static readonly string[] UserFields = { "id", "login_id", "first_name", "middle_name", "last_name", "tenant_id", "access_key",
        "role_id", "is_active", "byod_support", "email", "phone", "start_date", "end_date", "passcode", "image" };
    public static readonly string[] PersonFields = { "id", "rowid", "title", "first_name", "middle_name", "last_name", "dob", "company",
        "company_history", "trade", "email", "phone1", "phone2", "emergency_phone", "zipcode", "is_grouped", "validity_start",
        "validity_end", "enable_auto_exit", "mobile_availability", "denied_entities", "last_seen_timestamps", "last_update_date", "image" };
    public static readonly string[] AssetFields = { "id", "rowid", "name", "description", "sku_id", "serial_number", "manufacturer",
        "model", "owner", "validity_start", "validity_end", "image", "is_grouped", "enable_auto_exit", "last_update_date" };
    public const string Offsite = "offsite";

    public string SeedPath;
    public JObject Tenant;
    public string Eula;
    public List<JObject> Users = new(), Companies = new(), Trades = new(), Devices = new();
    public Dictionary<string, Site> Sites = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, byte[]> Files = new(StringComparer.OrdinalIgnoreCase);
    public List<JObject> Requests = new();
    int counter = 5000;

    public static long NowMs => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    public static long NowS => DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    public static string S(JToken t) => t == null || t.Type == JTokenType.Null ? null : t.Type == JTokenType.String ? (string)t : t.ToString(Formatting.None);

    public static JObject Parse(string text)
    {
        using var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None };
        return JObject.Load(reader);
    }

    public static Store Load(string path)
    {
        var seed = Parse(File.ReadAllText(path));
        var st = new Store { SeedPath = path, Tenant = (JObject)seed["tenant"], Eula = S(seed["eula"]) ?? "" };
        st.Users = Objs(seed["users"]);
        st.Companies = Objs(seed["companies"]);
        st.Trades = Objs(seed["trades"]);
        var fields = Objs(seed["custom_fields"]);
        int baseVersion = (int)(NowS % 1_000_000_000);
        foreach (var so in Objs(seed["sites"]))
        {
            var s = new Site { Entity = (JObject)so["entity"] };
            s.Version = s.BaseVersion = baseVersion;
            s.Zones = Objs(so["zones"]);
            s.Channels = Objs(so["channels"]);
            s.Fields = so["custom_fields"] != null ? Objs(so["custom_fields"]) : fields.Select(f => (JObject)f.DeepClone()).ToList();
            foreach (var p in Objs(so["persons"])) { st.AddTags(s, p, false); s.Persons.Add(Normalize(p, false)); }
            foreach (var a in Objs(so["assets"])) { st.AddTags(s, a, true); s.Assets.Add(Normalize(a, true)); }
            foreach (var d in Objs(so["devices"]))
            {
                d["entity_id"] = s.Code;
                d["_seen"] = NowS - ((long?)d["last_seen_ago"] ?? 0);
                d.Remove("last_seen_ago");
                st.Devices.Add(d);
            }
            st.Sites[s.Code] = s;
            // Seeded times of today that lie ahead are squeezed, in order, into the part of today already past.
            var seen = Objs(so["attendance"]).Select(a => (a, day: (int?)a["day"] ?? 0, at: TimeSpan.Parse(S(a["at"]) ?? "08:00"))).ToList();
            var sinceMidnight = LocalNow(s).TimeOfDay - TimeSpan.FromMinutes(1);
            var latest = seen.Where(x => x.day == 0).Select(x => x.at).DefaultIfEmpty(TimeSpan.Zero).Max();
            double squeeze = latest > sinceMidnight && latest > TimeSpan.Zero ? Math.Max(0, sinceMidnight.Ticks) / (double)latest.Ticks : 1;
            foreach (var (a, day, at) in seen)
            {
                var (rec, asset) = st.FindObj(s, S(a["object"]));
                if (rec == null) continue;
                var local = LocalNow(s).Date.AddDays(day) + (day == 0 ? TimeSpan.FromTicks((long)(at.Ticks * squeeze)) : at);
                s.Events.Add(new Ev { Obj = S(rec["id"]), Asset = asset, Zone = S(a["zone"]), Channel = S(a["channel"]), Ms = LocalToMs(s, local), Source = "seed" });
            }
        }
        return st;
    }

    static List<JObject> Objs(JToken t) => t == null ? new List<JObject>() : t.Children<JObject>().ToList();

    /// <summary>Gives a record every field the app's parser expects, as strings, and moves its badges out.</summary>
    public static JObject Normalize(JObject r, bool asset)
    {
        foreach (var f in asset ? AssetFields : PersonFields)
            r[f] = S(r[f]) ?? "";
        r["rowid"] = r["id"];
        r["allowed"] = (int?)r["allowed"] ?? 0;
        if (r["zones_allowed"] is not JObject) r["zones_allowed"] = new JObject();
        r.Remove("tags");
        return r;
    }

    // ---------------------------------------------------------------- lookups

    public string NewId(string prefix, Func<string, bool> taken)
    {
        string id;
        do id = prefix + (++counter); while (taken(id));
        return id;
    }

    public bool ObjectIdTaken(string id) => Sites.Values.Any(s => s.Persons.Concat(s.Assets).Any(r => S(r["id"]) == id));

    public JObject User(string login) => Users.FirstOrDefault(u =>
        string.Equals(S(u["id"]), login, StringComparison.OrdinalIgnoreCase) || string.Equals(S(u["login_id"]), login, StringComparison.OrdinalIgnoreCase));

    public IEnumerable<Site> UserSites(JObject u)
    {
        var codes = u["sites"]?.Select(t => (string)t).ToList();
        return Sites.Values.Where(s => codes == null || codes.Contains("*") || codes.Contains(s.Code, StringComparer.OrdinalIgnoreCase));
    }

    public Site UserSite(JObject u, string code) => code == null ? null : UserSites(u).FirstOrDefault(s => s.Code.Equals(code, StringComparison.OrdinalIgnoreCase));

    /// <summary>The site of a sensor unique_id "{user}_{code}".</summary>
    public Site SensorSite(string uid) => uid == null ? null : Sites.Values.Where(s => uid.EndsWith("_" + s.Code, StringComparison.OrdinalIgnoreCase))
        .OrderByDescending(s => s.Code.Length).FirstOrDefault();

    public (JObject rec, bool asset) FindObj(Site s, string id)
    {
        var p = s.Persons.FirstOrDefault(r => S(r["id"]) == id);
        if (p != null) return (p, false);
        return (s.Assets.FirstOrDefault(r => S(r["id"]) == id), true);
    }

    public (Site site, JObject rec, bool asset) FindObjAnywhere(string id)
    {
        foreach (var s in Sites.Values)
        {
            var (rec, asset) = FindObj(s, id);
            if (rec != null) return (s, rec, asset);
        }
        return (null, null, false);
    }

    public IEnumerable<JObject> TagsOf(Site s, string objId) => s.Tags.Values.Where(t => S(t["object_id"]) == objId);

    public static string DisplayName(JObject rec, bool asset) =>
        asset ? S(rec["name"]) : string.Join(" ", new[] { S(rec["first_name"]), S(rec["last_name"]) }.Where(x => !string.IsNullOrEmpty(x)));

    void AddTags(Site s, JObject rec, bool asset)
    {
        foreach (var id in (S(rec["tags"]) ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            s.Tags[id] = NewTag(id, S(rec["id"]), asset);
    }

    /// <summary>Badge ids as the app keeps them: "0x" and upper-case hex (the app also sends "0X..." and lower case).</summary>
    public static string TagId(string t)
    {
        t = (t ?? "").Trim();
        return t.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? "0x" + t[2..].ToUpperInvariant() : t.ToUpperInvariant();
    }

    public static JObject NewTag(string id, string objId, bool asset) => new JObject
    {
        ["id"] = TagId(id), ["type"] = "T1", ["description"] = "", ["validity_start"] = NowS, ["active_status"] = 1,
        ["object_type"] = asset ? "asset" : "person", ["object_id"] = objId
    };

    /// <summary>Sets the badges of an object to exactly the given comma-separated list.</summary>
    public void SetTags(Site s, JObject rec, bool asset, string tags)
    {
        var id = S(rec["id"]);
        var want = tags.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Select(TagId).ToList();
        foreach (var t in TagsOf(s, id).Where(t => !want.Contains(S(t["id"]), StringComparer.OrdinalIgnoreCase)).ToList())
            s.Tags.Remove(S(t["id"]));
        foreach (var t in want)
        {
            if (s.Tags.TryGetValue(t, out var old) && S(old["object_id"]) != id)
            {
                var (prev, prevAsset) = FindObj(s, S(old["object_id"]));
                if (prev != null) Touch(s, prevAsset ? "asset" : "person", S(prev["id"]), 'r');
            }
            if (!s.Tags.ContainsKey(t) || S(s.Tags[t]["object_id"]) != id) s.Tags[t] = NewTag(t, id, asset);
        }
    }

    public void Touch(Site s, string kind, string id, char op, JObject old = null)
    {
        s.Version++;
        s.Log.Add((s.Version, kind, id, op, old));
    }

    public static JObject Clean(JObject o)
    {
        var c = (JObject)o.DeepClone();
        foreach (var p in c.Properties().Where(p => p.Name.StartsWith("_") || p.Name == "allowed_tags").ToList()) p.Remove();
        return c;
    }

    // ---------------------------------------------------------------- output shapes

    public JObject UserOut(JObject u)
    {
        var o = new JObject();
        foreach (var f in UserFields) o[f] = S(u[f]) ?? "";
        o["tenant_id"] = Tenant["id"];
        return o;
    }

    /// <summary>A person or asset as the full lists give it: badges as a comma string, the company's (owner's) name.</summary>
    public JObject ResourceOut(Site s, JObject rec)
    {
        var o = Clean(rec);
        o["tags"] = string.Join(",", TagsOf(s, S(rec["id"])).Select(t => S(t["id"])));
        o["company_name"] = S(Companies.FirstOrDefault(c => S(c["id"]) == (S(rec["company"]) ?? S(rec["owner"])))?["name"]) ?? "";
        return o;
    }

    static JObject TagOut(JObject t) => new JObject
    {
        ["id"] = t["id"], ["type"] = t["type"], ["description"] = t["description"],
        ["validity_start"] = t["validity_start"], ["active_status"] = t["active_status"]
    };

    /// <summary>A person or asset as the differential info gives it: badges as objects, zones beside the record.</summary>
    JObject ResourceDiff(Site s, JObject rec, bool asset, char op)
    {
        var o = Clean(rec);
        o.Remove("zones_allowed");
        o["tags"] = new JArray(TagsOf(s, S(rec["id"])).Select(TagOut));
        if (!asset && o["trade"] == null) o["trade"] = "";
        var zones = new JArray(((JObject)rec["zones_allowed"]).Properties().Select(z => new JObject
        {
            ["id"] = z.Name, ["access"] = z.Value["access"], ["start_date"] = (long?)z.Value["start_date"] ?? 0, ["end_date"] = S(z.Value["end_date"]) ?? ""
        }));
        string type = asset ? "asset" : "person";
        return new JObject { ["type"] = type, ["operation"] = op.ToString(), [type] = o, ["zones"] = zones };
    }

    public JObject DeviceOut(JObject d)
    {
        var o = Clean(d);
        long ago = Math.Max(0, NowS - ((long?)d["_seen"] ?? 0));
        o["status"] = ago < 600 ? "ON" : "OFF";
        o["lastseen"] = $"{ago / 86400}d {TimeSpan.FromSeconds(ago % 86400):hh\\:mm\\:ss}";
        return o;
    }

    public JObject ChannelOut(JObject c) => Clean(c);

    // ---------------------------------------------------------------- devices

    public JObject DeviceByLogin(string login) => Devices.FirstOrDefault(d => (S(d["device_type"]) + "-" + S(d["device_id"])) == login);

    /// <summary>The handheld of a user at a site, created on first use (device_id "{user}_{code}").</summary>
    public JObject Handheld(JObject user, Site s)
    {
        string devId = S(user["id"]) + "_" + s.Code;
        var d = Devices.FirstOrDefault(x => S(x["device_id"]) == devId && S(x["device_type"]) == "handheld_byod");
        if (d != null) return d;
        d = new JObject
        {
            ["id"] = NewId("D", id => Devices.Any(x => S(x["id"]) == id)), ["device_id"] = devId, ["device_type"] = "handheld_byod",
            ["entity_id"] = s.Code, ["available_channels"] = "1,2,3,4,5,6,7,8,9", ["connected_channels"] = "", ["location"] = "",
            ["device_config"] = "", ["description"] = "Handheld of " + S(user["id"]), ["device_lable"] = S(user["first_name"]) + "'s handheld",
            ["manufacturer"] = "", ["model"] = "BYOD", ["zone"] = new JArray(), ["_seen"] = NowS
        };
        Devices.Add(d);
        return d;
    }

    // ---------------------------------------------------------------- whitelist

    bool Allows(JObject ch, JObject rec, string tag, long now)
    {
        if (S(ch["whitelist_enabled"]) == "0") return true;
        if (ch["allowed_tags"] is JArray at && at.Any(t => string.Equals((string)t, tag, StringComparison.OrdinalIgnoreCase))) return true;
        string dest = string.IsNullOrEmpty(S(ch["zone_to"])) ? S(ch["zone_from"]) : S(ch["zone_to"]);
        if (dest == Offsite) return true;
        var za = rec["zones_allowed"]?[dest ?? ""];
        if (za == null || S(za["access"]) != "allow") return false;
        long start = (long?)za["start_date"] ?? 0;
        return start <= now && (!long.TryParse(S(za["end_date"]), out var end) || end == 0 || end > now);
    }

    public List<JObject> Whitelist(Site s, bool names)
    {
        long now = NowS;
        var list = new List<JObject>();
        foreach (var tag in s.Tags.Values.OrderBy(t => S(t["id"]), StringComparer.Ordinal))
        {
            if (((int?)tag["active_status"] ?? 1) == 0) continue;
            var (rec, asset) = FindObj(s, S(tag["object_id"]));
            if (rec == null) continue;
            var cl = s.Channels.Where(ch => Allows(ch, rec, S(tag["id"]), now)).Select(ch => S(ch["channel_id"])).OrderBy(x => x);
            var e = new JObject { ["t"] = tag["type"], ["d"] = tag["id"], ["cl"] = new JArray(cl), ["o"] = "r" };
            if (names) e["n"] = DisplayName(rec, asset);
            list.Add(e);
        }
        return list;
    }

    /// <summary>wlh: hash of the whitelist; each distinct whitelist is remembered for the previous-hash form.</summary>
    public string WlHash(Site s)
    {
        var wl = Whitelist(s, false);
        var text = string.Join(";", wl.Select(e => S(e["d"]) + "|" + S(e["t"]) + "|" + string.Join(",", e["cl"].Select(c => (string)c))));
        var hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
        if (!s.Snapshots.ContainsKey(hash))
        {
            s.Snapshots[hash] = wl.ToDictionary(e => S(e["d"]), e => e, StringComparer.OrdinalIgnoreCase);
            s.SnapshotOrder.Add(hash);
            if (s.SnapshotOrder.Count > 200) { s.Snapshots.Remove(s.SnapshotOrder[0]); s.SnapshotOrder.RemoveAt(0); }
        }
        return hash;
    }

    /// <summary>Whitelist entries changed since a remembered hash found anywhere in the query; the full list when none is found.</summary>
    public List<JObject> WhitelistSince(Site s, string rawQuery, bool names, out string hash)
    {
        hash = WlHash(s);
        var cur = Whitelist(s, names);
        string prev = s.SnapshotOrder.LastOrDefault(h => rawQuery.Contains(h, StringComparison.OrdinalIgnoreCase));
        if (prev == null) return cur;
        if (prev == hash) return new List<JObject>();
        var old = s.Snapshots[prev];
        var diff = new List<JObject>();
        foreach (var e in cur)
        {
            if (!old.TryGetValue(S(e["d"]), out var o)) { e["o"] = "a"; diff.Add(e); }
            else if (!JToken.DeepEquals(o["cl"], e["cl"]) || S(o["t"]) != S(e["t"])) diff.Add(e);
        }
        foreach (var gone in old.Values.Where(o => !cur.Any(e => string.Equals(S(e["d"]), S(o["d"]), StringComparison.OrdinalIgnoreCase))))
            diff.Add(new JObject { ["t"] = gone["t"], ["d"] = gone["d"], ["cl"] = new JArray(), ["o"] = "d" });
        return diff;
    }

    // ---------------------------------------------------------------- differential info

    public JObject DiffInfo(Site s, string pvText)
    {
        bool known = int.TryParse(pvText, out int pv) && pv >= s.BaseVersion && pv <= s.Version;
        var resources = new JArray();
        var zones = new JArray();
        var channels = new JArray();
        var fields = new JObject();
        IEnumerable<(string Kind, string Id, char Op, JObject Old)> changes;
        if (!known)
            changes = s.Persons.Select(r => ("person", S(r["id"]), 'a', (JObject)null))
                .Concat(s.Assets.Select(r => ("asset", S(r["id"]), 'a', (JObject)null)))
                .Concat(s.Zones.Select(r => ("zone", S(r["id"]), 'a', (JObject)null)))
                .Concat(s.Channels.Select(r => ("channel", S(r["id"]), 'a', (JObject)null)))
                .Concat(s.Fields.Select(r => ("customfield", S(r["id"]), 'a', (JObject)null)));
        else
            changes = s.Log.Where(l => l.Ver > pv).GroupBy(l => (l.Kind, l.Id)).Select(g =>
            {
                bool created = g.Any(l => l.Op == 'a');
                return (g.Key.Kind, g.Key.Id, Exists(s, g.Key.Kind, g.Key.Id) ? (created ? 'a' : 'r') : (created ? '-' : 'd'), g.Last().Old ?? g.First().Old);
            }).Where(c => c.Item3 != '-');
        foreach (var (kind, id, op, old) in changes)
        {
            var rec = Get(s, kind, id);
            switch (kind)
            {
                case "person":
                case "asset":
                    resources.Add(op == 'd'
                        ? new JObject { ["type"] = kind, ["operation"] = "d", [kind] = new JObject { ["id"] = id, ["rowid"] = id } }
                        : ResourceDiff(s, rec, kind == "asset", op));
                    break;
                case "zone":
                    var z = op == 'd' ? new JObject() : Clean(rec);
                    z["rowid"] = id;
                    z["operation"] = op.ToString();
                    zones.Add(z);
                    break;
                case "channel":
                    var c = rec ?? old ?? new JObject();
                    string type = S(c["logical_device_id"]) == "area_reader" ? "area" : "barrier";
                    var co = new JObject { ["type"] = type, ["operation"] = op.ToString(), ["channel_id"] = c["channel_id"] };
                    if (op == 'd') co[type] = new JObject { ["channel_id"] = c["channel_id"] };
                    else
                    {
                        co["zoneid"] = c["zone_from"];
                        co["from_zoneid"] = c["zone_from"];
                        co["to_zoneid"] = c["zone_to"];
                        co["description"] = c["description"];
                    }
                    channels.Add(co);
                    break;
                case "customfield":
                    var f = op == 'd' ? new JObject { ["id"] = id } : Clean(rec);
                    foreach (var k in new[] { "field_value", "criteria_value" })
                        if (f[k] is JArray arr) f[k] = arr.ToString(Formatting.None);
                    f["operation"] = op.ToString();
                    fields[id] = f;
                    break;
            }
        }
        return new JObject
        {
            ["v"] = s.Version, ["pv"] = known ? pv : -1,
            ["resources"] = new JObject { ["resources"] = resources, ["zones"] = zones },
            ["channels"] = channels, ["customfields"] = new JObject { ["person"] = fields }
        };
    }

    public List<JObject> ListOf(Site s, string kind) => kind switch
    {
        "person" => s.Persons, "asset" => s.Assets, "zone" => s.Zones, "channel" => s.Channels, "customfield" => s.Fields, _ => null
    };

    public JObject Get(Site s, string kind, string id) => ListOf(s, kind)?.FirstOrDefault(r => S(r["id"]) == id);
    bool Exists(Site s, string kind, string id) => Get(s, kind, id) != null;

    // ---------------------------------------------------------------- time and attendance

    public static TimeZoneInfo Tz(Site s)
    {
        try { return TimeZoneInfo.FindSystemTimeZoneById(S(s.Entity["timezone"]) ?? ""); }
        catch (Exception) { return null; }
    }

    public static DateTime LocalNow(Site s)
    {
        var tz = Tz(s);
        return tz == null ? DateTime.UtcNow : TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, tz);
    }

    /// <summary>Job-site wall-clock time (UTC when the site has no valid time zone) to epoch milliseconds.</summary>
    public static long LocalToMs(Site s, DateTime local)
    {
        var tz = Tz(s);
        local = DateTime.SpecifyKind(local, DateTimeKind.Unspecified);
        if (tz != null && tz.IsInvalidTime(local)) local = local.AddHours(1);
        var utc = tz == null ? DateTime.SpecifyKind(local, DateTimeKind.Utc) : TimeZoneInfo.ConvertTimeToUtc(local, tz);
        return new DateTimeOffset(utc).ToUnixTimeMilliseconds();
    }

    public void AddEvent(Site s, string tagOrObj, string zone, long ms, string source, string channel)
    {
        string objId = tagOrObj;
        if (s.Tags.TryGetValue(tagOrObj ?? "", out var tag)) objId = S(tag["object_id"]);
        var (rec, asset) = FindObj(s, objId);
        if (rec == null || string.IsNullOrEmpty(zone)) return;
        s.Events.Add(new Ev { Obj = objId, Asset = asset, Zone = zone, Ms = ms, Source = source, Channel = channel, Tag = tag == null ? null : S(tag["id"]) });
    }

    /// <summary>Per person/asset summary of the sightings in [fromMs, toMs], in the shape of attendance v3.</summary>
    public JArray Attendance(Site s, long fromMs, long toMs)
    {
        var result = new JArray();
        foreach (var g in s.Events.Where(e => e.Ms >= fromMs && e.Ms <= toMs).GroupBy(e => e.Obj).OrderBy(g => g.Key, StringComparer.Ordinal))
        {
            var (rec, asset) = FindObj(s, g.Key);
            if (rec == null) continue;
            var first = g.MinBy(e => e.Ms);
            var last = g.MaxBy(e => e.Ms);
            var record = new JObject
            {
                ["first_seen"] = first.Ms.ToString(), ["last_seen"] = last.Ms.ToString(), ["jobsite_id"] = s.Code,
                ["last_zone"] = last.Zone, ["time"] = Math.Round((last.Ms - first.Ms) / 3_600_000.0, 3)
            };
            var o = asset
                ? new JObject { ["asset"] = g.Key, ["first_name"] = rec["name"], ["last_name"] = "", ["company"] = rec["owner"] }
                : new JObject { ["person"] = g.Key, ["first_name"] = rec["first_name"], ["last_name"] = rec["last_name"], ["company"] = rec["company"] };
            o["records"] = new JArray(record);
            result.Add(o);
        }
        return result;
    }

    public JArray AttendanceToday(Site s) =>
        Attendance(s, LocalToMs(s, LocalNow(s).Date), NowMs + 60_000);

    public int HeadCount(Site s) =>
        AttendanceToday(s).Count(a => a["person"] != null && S(a["records"][0]["last_zone"]) != Offsite);

    // ---------------------------------------------------------------- files

    /// <summary>A stored file, or a placeholder made for a name the data refers to (photo or attachment).</summary>
    public byte[] FileFor(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        if (Files.TryGetValue(name, out var bytes)) return bytes;
        foreach (var s in Sites.Values)
        {
            foreach (var r in s.Persons.Concat(s.Assets))
            {
                if (S(r["image"]) == name)
                    return Files[name] = Placeholders.Png(name);
                var att = (r["attachments"] as JObject)?.Properties().FirstOrDefault(p => S(p.Value) == name);
                if (att != null)
                {
                    var field = s.Fields.FirstOrDefault(f => S(f["id"]) == att.Name.Replace("custom_", "person_"));
                    return Files[name] = Placeholders.Pdf($"{S(field?["field_name"]) ?? att.Name} of {DisplayName(r, s.Assets.Contains(r))}", name);
                }
            }
            if (S(s.Entity["image"]) == name || S(s.Entity["badge_image"]) == name) return Files[name] = Placeholders.Png(name);
        }
        if (S(Tenant["image"]) == name || Users.Any(u => S(u["image"]) == name)) return Files[name] = Placeholders.Png(name);
        return null;
    }

    // ---------------------------------------------------------------- admin view

    public JObject State(Site s)
    {
        return new JObject
        {
            ["entity"] = s.Entity.DeepClone(), ["info_hash"] = s.Version, ["wlh"] = WlHash(s),
            ["persons"] = new JArray(s.Persons.Select(r => ResourceOut(s, r))),
            ["assets"] = new JArray(s.Assets.Select(r => ResourceOut(s, r))),
            ["zones"] = new JArray(s.Zones.Select(z => z.DeepClone())),
            ["channels"] = new JArray(s.Channels.Select(c => c.DeepClone())),
            ["custom_fields"] = new JArray(s.Fields.Select(f => f.DeepClone())),
            ["tags"] = new JArray(s.Tags.Values.Select(t => t.DeepClone())),
            ["devices"] = new JArray(Devices.Where(d => S(d["entity_id"]) == s.Code).Select(DeviceOut)),
            ["whitelist"] = new JArray(Whitelist(s, true)),
            ["events"] = new JArray(s.Events.OrderBy(e => e.Ms).Select(e => new JObject
            {
                ["object"] = e.Obj, ["asset"] = e.Asset, ["zone"] = e.Zone, ["ms"] = e.Ms, ["time"] = DateTimeOffset.FromUnixTimeMilliseconds(e.Ms).ToString("o"),
                ["source"] = e.Source, ["channel"] = e.Channel, ["tag"] = e.Tag
            })),
            ["attendance_today"] = AttendanceToday(s), ["head_count"] = HeadCount(s),
            ["sensors"] = JObject.FromObject(s.Sensors), ["received"] = new JArray(s.Received),
            ["broadcasts"] = new JArray(s.Broadcasts), ["textme"] = new JArray(s.TextMe),
            ["companies"] = new JArray(Companies), ["trades"] = new JArray(Trades),
            ["users"] = new JArray(Users.Select(u => { var o = UserOut(u); o["eula_accepted_date"] = u["eula_accepted_date"]; o["sites"] = u["sites"]; return o; }))
        };
    }
}
