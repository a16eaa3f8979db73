// Stand-in backend's admin side: lets tests change data on the server the way the real back office would
// (see the route list at the top of Program.cs).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PridetroServer;

public static class Admin
{
    static string S(JToken t) => Store.S(t);
    static readonly JsonMergeSettings Merge = new() { MergeArrayHandling = MergeArrayHandling.Replace, MergeNullValueHandling = MergeNullValueHandling.Merge };

    static IResult J(JToken t, int status = 200) => Results.Text(t.ToString(Formatting.None), "application/json", System.Text.Encoding.UTF8, status);
    static IResult Error(string message, int status = 400) => J(new JObject { ["ok"] = false, ["error"] = message }, status);
    static IResult Ok(Store db, Site s, string id) => J(new JObject
    {
        ["ok"] = true, ["id"] = id, ["info_hash"] = s == null ? null : s.Version, ["wlh"] = s == null ? null : db.WlHash(s)
    });

    public static IResult Upsert(Store db, string kind, string code, JObject body)
    {
        Site s = code == null ? null : db.Sites.GetValueOrDefault(code);
        string id = S(body["id"]);
        switch (kind)
        {
            case "company":
            case "trade":
            case "user":
            case "device":
                var list = kind switch { "company" => db.Companies, "trade" => db.Trades, "user" => db.Users, _ => db.Devices };
                var rec = list.FirstOrDefault(r => S(r["id"]) == id);
                if (rec == null)
                {
                    if (kind == "user" && (id == null || body["password"] == null)) return Error("a new user needs id and password");
                    if (kind == "device" && !db.Sites.ContainsKey(S(body["entity_id"]) ?? "")) return Error("a new device needs entity_id");
                    rec = new JObject { ["id"] = id ?? db.NewId(kind switch { "company" => "C", "trade" => "TR", _ => "D" }, x => list.Any(r => S(r["id"]) == x)) };
                    if (kind == "user") rec["login_id"] = id;
                    if (kind == "device") rec["_seen"] = Store.NowS;
                    list.Add(rec);
                }
                rec.Merge(body, Merge);
                return Ok(db, null, S(rec["id"]));
        }
        if (s == null) return Error("unknown or missing entity_id", 404);
        switch (kind)
        {
            case "entity":
                body.Remove("code");
                s.Entity.Merge(body, Merge);
                return Ok(db, s, S(s.Entity["id"]));
            case "event":
                long ms = (long?)body["ms"] ?? Store.NowMs - (long)(((double?)body["minutes_ago"] ?? 0) * 60_000);
                int before = s.Events.Count;
                db.AddEvent(s, S(body["tag"]) ?? S(body["object"]), S(body["zone"]), ms, "admin", S(body["channel"]));
                return s.Events.Count > before ? Ok(db, s, S(body["object"]) ?? S(body["tag"])) : Error("unknown object/tag or no zone");
            case "tag":
                if (string.IsNullOrEmpty(id)) return Error("a tag needs id");
                id = Store.TagId(id);
                body["id"] = id;
                string oldObj = s.Tags.TryGetValue(id, out var tag) ? S(tag["object_id"]) : null;
                if (tag == null) tag = s.Tags[id] = Store.NewTag(id, null, false);
                tag.Merge(body, Merge);
                foreach (var o in new[] { oldObj, S(tag["object_id"]) }.Where(o => o != null).Distinct())
                {
                    var (r, asset) = db.FindObj(s, o);
                    if (r != null) db.Touch(s, asset ? "asset" : "person", o, 'r');
                }
                return Ok(db, s, id);
        }
        var records = db.ListOf(s, kind);
        if (records == null) return Error("unknown kind " + kind, 404);
        bool resource = kind is "person" or "asset";
        string tags = resource ? S(body["tags"]) : null;
        body.Remove("tags");
        var item = records.FirstOrDefault(r => S(r["id"]) == id);
        bool created = item == null;
        if (created)
        {
            id ??= kind switch
            {
                "person" => db.NewId("P", db.ObjectIdTaken), "asset" => db.NewId("A", db.ObjectIdTaken),
                "zone" => db.NewId(s.Code + ".zone.", x => s.Zones.Any(z => S(z["id"]) == x)),
                "channel" => db.NewId("CH", x => s.Channels.Any(z => S(z["id"]) == x)),
                _ => db.NewId("person_", x => s.Fields.Any(z => S(z["id"]) == x))
            };
            item = new JObject { ["id"] = id };
            if (kind == "channel")
                item["channel_id"] = Enumerable.Range(1, 99).Select(n => n.ToString()).First(n => !s.Channels.Any(c => S(c["channel_id"]) == n));
            records.Add(item);
        }
        item.Merge(body, Merge);
        if (resource)
        {
            foreach (var z in ((item["zones_allowed"] as JObject)?.Properties().Where(p => p.Value.Type == JTokenType.Null).ToList()) ?? new())
                z.Remove();
            Store.Normalize(item, kind == "asset");
            if (tags != null) db.SetTags(s, item, kind == "asset", tags);
        }
        db.Touch(s, kind, id, created ? 'a' : 'r');
        return Ok(db, s, id);
    }

    public static IResult Delete(Store db, string kind, string code, string id)
    {
        if (kind is "company" or "trade" or "user" or "device")
        {
            var list = kind switch { "company" => db.Companies, "trade" => db.Trades, "user" => db.Users, _ => db.Devices };
            return list.RemoveAll(r => S(r["id"]) == id) > 0 ? Ok(db, null, id) : Error("not found", 404);
        }
        Site s = code == null ? null : db.Sites.GetValueOrDefault(code);
        if (s == null) return Error("unknown or missing entity_id", 404);
        if (kind == "tag")
        {
            if (id == null || !s.Tags.Remove(id, out var tag)) return Error("not found", 404);
            var (r, asset) = db.FindObj(s, S(tag["object_id"]));
            if (r != null) db.Touch(s, asset ? "asset" : "person", S(r["id"]), 'r');
            return Ok(db, s, id);
        }
        var records = db.ListOf(s, kind);
        var item = records?.FirstOrDefault(r => S(r["id"]) == id);
        if (item == null) return Error("not found", 404);
        records.Remove(item);
        if (kind is "person" or "asset")
            foreach (var t in db.TagsOf(s, id).ToList()) s.Tags.Remove(S(t["id"]));
        db.Touch(s, kind, id, 'd', item);
        return Ok(db, s, id);
    }
}
