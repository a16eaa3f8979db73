// Stand-in for the pridetro backend (the "_ua" REST API the app talks to), which cannot be had.
// A small working replacement: HTTP Basic against its users and devices, the {"m":{"v":..,"p":..}} envelope,
// data kept in memory per job site, seeded from seed.json beside it and changed by what the app posts.
//
// Start:   dotnet run --project stubs/server -- --urls http://127.0.0.1:5080 [--seed other-seed.json]
// or set   PRIDETRO_SERVER_URLS (or ASPNETCORE_URLS) / PRIDETRO_SERVER_PORT, and PRIDETRO_SEED.
// It binds to 127.0.0.1 only (other hosts in the urls are replaced); port 0 picks a free port. The first
// line printed is "listening <url>". In the app: developer settings, Platform URL http://127.0.0.1:PORT/_ua/.
//
// Any path "<base>/<id>/api/vN/..." or "<base>/<id>/app/vN/..." reaches the API ("<id>" is the user or
// device login, not checked); "<base>/image?name=..." serves photos and attachments without auth.
//
// Admin routes for tests (no auth):
//   GET    /_admin/state[?entity_id=S12]  the site's data and everything the app sent it (no entity_id: all sites)
//   GET    /_admin/requests               the last 1000 requests (method, path, query, who, status, body)
//   POST   /_admin/reset                  reload the seed file
//   POST   /_admin/{kind}?entity_id=S12   create or merge one record given as a JSON object (no "id": create);
//          kind: person, asset, zone, channel, customfield, tag, entity (site fields), event (a sighting:
//          {"object" or "tag", "zone", "minutes_ago", "channel"}), and tenant-wide company, trade, user, device.
//          For person/asset "tags":"A,B" sets its badges. Returns {"ok":true,"id","info_hash","wlh"}.
//   DELETE /_admin/{kind}?entity_id=S12&id=X
// Changes to persons, assets, zones, channels and custom fields bump the site's infoHash and are listed by
// the differential info; the whitelist hash follows badges, zone access and channels.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PridetroServer;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
string urls = builder.Configuration["urls"] ?? Environment.GetEnvironmentVariable("PRIDETRO_SERVER_URLS")
    ?? "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("PRIDETRO_SERVER_PORT") ?? "5080");
builder.WebHost.UseUrls(string.Join(";", urls.Split(';', StringSplitOptions.RemoveEmptyEntries)
    .Select(u => Regex.Replace(u.Trim(), @"^(\w+://)[^:/]+", "${1}127.0.0.1"))));
string seedPath = builder.Configuration["seed"] ?? Environment.GetEnvironmentVariable("PRIDETRO_SEED")
    ?? args.FirstOrDefault(a => a.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
    ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
Store db = Store.Load(Path.GetFullPath(seedPath));
object gate = new();
var app = builder.Build();

// Paths: collapse "//", strip the base and the login segment, check HTTP Basic, keep the body for the log.
app.Use(async (ctx, next) =>
{
    var req = ctx.Request;
    string original = req.Path.Value ?? "/";
    string path = Regex.Replace(original, "/{2,}", "/");
    if (!HttpMethods.IsGet(req.Method) && !(req.ContentType ?? "").StartsWith("multipart", StringComparison.OrdinalIgnoreCase))
        ctx.Items["body"] = await new StreamReader(req.Body, Encoding.UTF8).ReadToEndAsync();
    string who = null;
    var api = Regex.Match(path, "/(api|app)/v\\d+/", RegexOptions.IgnoreCase);
    if (api.Success && !path.StartsWith("/_admin"))
    {
        path = path[api.Index..];
        lock (gate) (ctx.Items["user"], ctx.Items["device"]) = Authenticate(db, req.Headers.Authorization.ToString());
        who = S(((JObject)(ctx.Items["user"] ?? ctx.Items["device"]))?["id"]);
        if (who == null)
        {
            ctx.Response.StatusCode = 401;
            ctx.Response.Headers.WWWAuthenticate = "Basic realm=\"pridetro\"";
        }
    }
    else if (Regex.IsMatch(path, "/image/?$", RegexOptions.IgnoreCase)) path = "/image";
    req.Path = path;
    if (ctx.Response.StatusCode != 401) await next();
    Console.WriteLine($"{req.Method} {original}{req.QueryString} -> {ctx.Response.StatusCode}");
    lock (gate)
    {
        db.Requests.Add(new JObject
        {
            ["at"] = DateTimeOffset.UtcNow.ToString("o"), ["method"] = req.Method, ["path"] = original, ["route"] = path,
            ["query"] = req.QueryString.Value, ["who"] = who, ["status"] = ctx.Response.StatusCode,
            ["body"] = ctx.Items["body"] is string b && b.Length > 8000 ? b[..8000] : ctx.Items["body"] as string
        });
        if (db.Requests.Count > 1000) db.Requests.RemoveAt(0);
    }
});
app.UseRouting();

// ---------------------------------------------------------------- user, tenant, EULA

app.MapGet("/api/v1/user/", (HttpContext c) => WithUser(c, u => J(Env(new JArray(db.UserOut(u))))));

app.MapPut("/api/v1/user/", (HttpContext c) => WithUser(c, u =>
{
    var p = P0(Body(c));
    if (p == null) return BadBody();
    foreach (var f in new[] { "first_name", "middle_name", "last_name", "email", "phone", "passcode", "image" })
        if (p[f] != null) u[f] = S(p[f]) ?? "";
    return J(Env(new JArray(db.UserOut(u))));
}));

app.MapGet("/api/v1/tenant/{tid}", (string tid) => Tenant(tid.StartsWith("id=") ? tid[3..] : tid));
app.MapGet("/api/v1/tenant/", (string id) => Tenant(id));
IResult Tenant(string id)
{
    lock (gate) return id == S(db.Tenant["id"]) ? J(Env(new JArray(db.Tenant.DeepClone()))) : Results.NotFound();
}

app.MapGet("/api/v1/entity/", (HttpContext c) => WithUser(c, u => J(Env(new JArray(db.UserSites(u).Select(s => s.Entity.DeepClone()))))));

app.MapGet("/api/v1/eula/", (HttpContext c) => WithUser(c, u =>
    J(Env(new JArray(new JObject { ["eula_accepted_date"] = S(u["eula_accepted_date"]) ?? "0", ["eula_text"] = db.Eula })))));

app.MapPost("/api/v1/eula/", (HttpContext c) => WithUser(c, u =>
{
    string date = S(P0(Body(c))?["eula_accepted_date"]);
    if (string.IsNullOrEmpty(date) || date == "0") return J(Fail("eula_accepted_date is required"));
    u["eula_accepted_date"] = date;
    return J(Status(S(u["id"])));
}));

// ---------------------------------------------------------------- workers and assets

app.MapGet("/api/v1/person/", (HttpContext c, string entity_id) => WithSite(c, entity_id, (u, s) =>
    J(Env(new JArray(s.Persons.Select(r => db.ResourceOut(s, r)))))));

app.MapGet("/api/v1/asset/", (HttpContext c, string entity_id) => WithSite(c, entity_id, (u, s) =>
    J(Env(new JArray(s.Assets.Select(r => db.ResourceOut(s, r)))))));

app.MapPost("/api/v1/person/", (HttpContext c) => SavePerson(c, true));
app.MapPut("/api/v1/person/", (HttpContext c) => SavePerson(c, false));
IResult SavePerson(HttpContext c, bool create)
{
    var body = Body(c);
    var p = P0(body);
    if (p == null) return BadBody();
    return WithSite(c, S(body["m"]?["entity_id"]), (u, s) =>
    {
        Received(s, c, create ? "enroll worker" : "update worker", body);
        string id = S(p["id"]);
        var rec = create ? null : s.Persons.FirstOrDefault(r => S(r["id"]) == id);
        if (!create && rec == null) return J(Fail("Worker not found"));
        if (create && string.IsNullOrWhiteSpace(S(p["first_name"]))) return J(Fail("First name is required"));
        string company = S(p["company"]);
        if (!string.IsNullOrEmpty(company) && !db.Companies.Any(x => S(x["id"]) == company)) return J(Fail("Unknown company " + company));
        if (create)
        {
            rec = Store.Normalize(new JObject { ["id"] = db.NewId("P", db.ObjectIdTaken) }, false);
            s.Persons.Add(rec);
        }
        foreach (var f in Store.PersonFields.Except(new[] { "id", "rowid", "image", "last_update_date" }))
            if (p[f] != null) rec[f] = S(p[f]) ?? "";
        if (create && !string.IsNullOrEmpty(S(p["image"]))) rec["image"] = p["image"];
        if (p["allowed"]?.Type == JTokenType.Integer) rec["allowed"] = p["allowed"];
        foreach (var prop in p.Properties().Where(x => x.Name.StartsWith("custom_")))
            rec[prop.Name] = prop.Value.DeepClone();
        if (p["bulk_update_zones"] is JArray zones)
            foreach (var z in zones.OfType<JObject>().Where(z => !string.IsNullOrEmpty(S(z["zone"]))))
                rec["zones_allowed"][S(z["zone"])] = new JObject
                {
                    ["access"] = S(z["access"]) ?? "allow", ["start_date"] = (long?)z["start_date"] ?? Store.NowS, ["end_date"] = S(z["end_date"]) ?? ""
                };
        rec["last_update_date"] = Store.NowS.ToString();
        db.Touch(s, "person", S(rec["id"]), create ? 'a' : 'r');
        return J(Status(S(rec["id"])));
    });
}

app.MapPost("/api/v1/image/", async (HttpContext c, string id) =>
{
    var form = await c.Request.ReadFormAsync();
    var file = form.Files.GetFile("image") ?? form.Files.FirstOrDefault();
    using var ms = new MemoryStream();
    if (file != null) await file.CopyToAsync(ms);
    return WithUser(c, u =>
    {
        var site = db.UserSites(u).FirstOrDefault(s => db.FindObj(s, id).rec != null);
        if (site == null) return J(Fail("Worker not found"));
        if (ms.Length == 0) return J(Fail("No image received"));
        var (rec, asset) = db.FindObj(site, id);
        string name = $"{id}_{Store.NowS}.jpg";
        for (int i = 2; db.Files.ContainsKey(name); i++) name = $"{id}_{Store.NowS}_{i}.jpg";
        db.Files[name] = ms.ToArray();
        rec["image"] = name;
        db.Touch(site, asset ? "asset" : "person", id, 'r');
        Received(site, c, "worker image", new JObject { ["id"] = id, ["img"] = name, ["bytes"] = ms.Length, ["file_name"] = file?.FileName, ["content_type"] = file?.ContentType });
        return J(Status(id, img: name));
    });
});

app.MapPut("/api/v1/tag/", (HttpContext c) => WithUser(c, u =>
{
    var body = Body(c);
    if (body == null) return BadBody();
    var results = new JArray();
    foreach (var p in Ps(body).OfType<JObject>())
    {
        string tag = string.IsNullOrWhiteSpace(S(p["id"])) ? null : Store.TagId(S(p["id"])), objId = S(p["object_id"]);
        JObject res;
        if (string.IsNullOrEmpty(tag)) res = Fail("Tag id is required");
        else if (string.IsNullOrEmpty(objId))
        {
            var site = db.UserSites(u).FirstOrDefault(s => s.Tags.ContainsKey(tag));
            if (site == null) res = Fail($"Tag {tag} is not associated");
            else
            {
                Received(site, c, "release badge", p);
                var (prev, prevAsset) = db.FindObj(site, S(site.Tags[tag]["object_id"]));
                site.Tags.Remove(tag);
                if (prev != null) db.Touch(site, prevAsset ? "asset" : "person", S(prev["id"]), 'r');
                res = Status(tag);
            }
        }
        else
        {
            var site = db.UserSites(u).FirstOrDefault(s => db.FindObj(s, objId).rec != null);
            if (site == null) res = Fail("Resource not found");
            else
            {
                Received(site, c, "associate badge", p);
                var (rec, asset) = db.FindObj(site, objId);
                if (site.Tags.TryGetValue(tag, out var old) && S(old["object_id"]) != objId)
                {
                    var (holder, holderAsset) = db.FindObj(site, S(old["object_id"]));
                    res = Fail($"Tag {tag} is already associated with {(holder == null ? S(old["object_id"]) : Store.DisplayName(holder, holderAsset))}");
                }
                else
                {
                    site.Tags[tag] = Store.NewTag(tag, objId, asset);
                    db.Touch(site, asset ? "asset" : "person", objId, 'r');
                    res = Status(tag);
                }
            }
        }
        res["m"]["p"][0]["pindex"] = results.Count;
        results.Add(res["m"]["p"][0]);
    }
    return results.Count == 0 ? J(Fail("No tag given")) : J(Env(results));
}));

// ---------------------------------------------------------------- attendance and dashboard

app.MapGet("/api/v3/attendance/", (HttpContext c, string entity_id, string start_date, string end_date) =>
    WithSite(c, entity_id, (u, s) => J(Env(AttendanceRange(s, start_date, end_date), 3))));
app.MapGet("/api/v2/attendance/", (HttpContext c, string entity_id, string start_date, string end_date) =>
    WithSite(c, entity_id, (u, s) => J(Env(AttendanceRange(s, start_date, end_date), 2))));
app.MapPost("/api/v2/attendance/", (HttpContext c) =>
{
    var p = P0(Body(c));
    return p == null ? BadBody() : WithSite(c, S(p["entity_id"]), (u, s) => J(Env(AttendanceRange(s, S(p["start_date"]), S(p["end_date"])), 2)));
});
JArray AttendanceRange(Site s, string start, string end)
{
    long from = LocalMs(s, start) ?? Store.LocalToMs(s, Store.LocalNow(s).Date);
    long to = LocalMs(s, end) ?? Store.NowMs;
    if (to >= Store.NowMs - 120_000) to = Store.NowMs + 60_000;
    return db.Attendance(s, from, to);
}

app.MapGet("/api/v1/dashboard/", (HttpContext c, string entity_id) => WithSite(c, entity_id, (u, s) =>
{
    var today = db.AttendanceToday(s);
    var onsite = today.Where(a => S(a["records"][0]["last_zone"]) != Store.Offsite).ToList();
    return J(Env(new JArray(new JObject
    {
        ["entity_id"] = s.Code, ["total_workers"] = s.Persons.Count, ["total_assets"] = s.Assets.Count,
        ["attended_workers"] = today.Count(a => a["person"] != null), ["onsite_workers"] = onsite.Count(a => a["person"] != null),
        ["onsite_assets"] = onsite.Count(a => a["asset"] != null),
        ["zones"] = new JArray(s.Zones.Select(z => new JObject
        {
            ["id"] = z["id"], ["name"] = z["name"], ["count"] = onsite.Count(a => S(a["records"][0]["last_zone"]) == S(z["id"]))
        }))
    })));
}));

app.MapPost("/api/v1/manualentry/", (HttpContext c) =>
{
    var body = Body(c);
    if (body == null) return BadBody();
    return WithSite(c, S(body["m"]?["entity_id"]), (u, s) =>
    {
        Received(s, c, "manual entry", body);
        var results = new JArray();
        foreach (var p in Ps(body).OfType<JObject>())
        {
            string tag = S(p["tag_id"])?.Trim(), zone = S(p["zone"]);
            bool known = s.Tags.ContainsKey(tag ?? "") && (zone == Store.Offsite || s.Zones.Any(z => S(z["id"]) == zone));
            if (known)
            {
                // entry_date is the chosen day's midnight as device wall-clock seconds: today means now, another day its noon.
                var day = DateTimeOffset.FromUnixTimeSeconds(long.TryParse(S(p["entry_date"]), out var sec) ? sec : Store.NowS).UtcDateTime.Date;
                long ms = day == Store.LocalNow(s).Date ? Store.NowMs : Store.LocalToMs(s, day.AddHours(12));
                db.AddEvent(s, tag, zone, ms, "manual", null);
            }
            results.Add(new JObject { ["status"] = known, ["id"] = known ? tag : null, ["error"] = known ? null : "Unknown tag or zone", ["pindex"] = results.Count });
        }
        return J(Env(results));
    });
});

// ---------------------------------------------------------------- companies, trades, zones, custom fields

app.MapGet("/api/v1/subcontractor/", (HttpContext c) => WithUser(c, u => J(Env(new JArray(db.Companies.Select(x => x.DeepClone()))))));

app.MapPost("/api/v1/subcontractor/", (HttpContext c) => WithUser(c, u =>
{
    var p = P0(Body(c));
    if (p == null) return BadBody();
    string name = S(p["name"])?.Trim();
    if (string.IsNullOrEmpty(name)) return J(Fail("Company name is required"));
    if (db.Companies.Any(x => string.Equals(S(x["name"]), name, StringComparison.OrdinalIgnoreCase))) return J(Fail("Company already exists"));
    var rec = new JObject
    {
        ["id"] = db.NewId("C", id => db.Companies.Any(x => S(x["id"]) == id)), ["name"] = name,
        ["code"] = string.IsNullOrEmpty(S(p["code"])) ? name.ToLowerInvariant() : S(p["code"]),
        ["description"] = S(p["description"]) ?? "", ["web_url"] = S(p["web_url"]) ?? ""
    };
    db.Companies.Add(rec);
    return J(Status(S(rec["id"])));
}));

app.MapPut("/api/v1/subcontractor/", (HttpContext c) => WithUser(c, u =>
{
    var p = P0(Body(c));
    if (p == null) return BadBody();
    var rec = db.Companies.FirstOrDefault(x => S(x["id"]) == S(p["id"]));
    if (rec == null) return J(Fail("Company not found"));
    string name = S(p["name"])?.Trim();
    if (!string.IsNullOrEmpty(name) && db.Companies.Any(x => x != rec && string.Equals(S(x["name"]), name, StringComparison.OrdinalIgnoreCase)))
        return J(Fail("Company already exists"));
    foreach (var f in new[] { "name", "code", "description", "web_url" })
        if (p[f] != null && !(f == "name" && string.IsNullOrEmpty(name))) rec[f] = S(p[f]) ?? "";
    return J(Status(S(rec["id"])));
}));

app.MapGet("/api/v1/trade/", (HttpContext c) => WithUser(c, u => J(Env(new JArray(db.Trades.Select(x => x.DeepClone()))))));

app.MapPost("/api/v1/trade/", (HttpContext c) => WithUser(c, u =>
{
    var p = P0(Body(c));
    if (p == null) return BadBody();
    string name = S(p["name"])?.Trim(), id = S(p["id"])?.Trim();
    if (string.IsNullOrEmpty(name)) return J(Fail("Trade name is required"));
    if (db.Trades.Any(x => string.Equals(S(x["name"]), name, StringComparison.OrdinalIgnoreCase))) return J(Fail("Trade already exists"));
    if (string.IsNullOrEmpty(id) || db.Trades.Any(x => S(x["id"]) == id)) id = db.NewId("TR", x => db.Trades.Any(t => S(t["id"]) == x));
    db.Trades.Add(new JObject { ["id"] = id, ["name"] = name, ["description"] = S(p["description"]) });
    return J(Status(id));
}));

app.MapGet("/api/v1/zone/", (HttpContext c, string entity_id) => WithSite(c, entity_id, (u, s) =>
    J(Env(new JArray(s.Zones.Select(Store.Clean)), 2))));

app.MapGet("/api/v1/customfield/", (HttpContext c, string tenant_id) => WithUser(c, u =>
{
    var s = db.UserSite(u, tenant_id) ?? (tenant_id == S(db.Tenant["id"]) ? db.UserSites(u).FirstOrDefault() : null);
    return s == null ? Results.NotFound() : J(Env(new JArray(s.Fields.Select(Store.Clean))));
}));

// ---------------------------------------------------------------- devices and channels

app.MapGet("/api/v1/device/", (HttpContext c, string id) => WithUser(c, u =>
{
    if (id == null)
    {
        var codes = db.UserSites(u).Select(s => s.Code).ToList();
        return J(Env(new JArray(db.Devices.Where(d => codes.Contains(S(d["entity_id"]))).Select(db.DeviceOut))));
    }
    // Device identity for a job site: "{type}-{device_id}"; a user's handheld is created on first ask.
    var dev = db.DeviceByLogin(id);
    if (dev == null && id.StartsWith("handheld_byod-"))
    {
        var site = db.SensorSite(id["handheld_byod-".Length..]);
        if (site != null && db.UserSite(u, site.Code) != null && id == "handheld_byod-" + S(u["id"]) + "_" + site.Code) dev = db.Handheld(u, site);
    }
    if (dev == null || db.UserSite(u, S(dev["entity_id"])) == null) return Results.NotFound();
    return J(Env(new JArray(db.DeviceOut(dev))));
}));

app.MapGet("/api/v1/channel/", (HttpContext c, string entity_id) => WithSite(c, entity_id, (u, s) =>
    J(Env(new JArray(s.Channels.Select(db.ChannelOut))))));

app.MapPost("/api/v1/channel/", (HttpContext c, string id) => WithUser(c, u =>
{
    var body = Body(c);
    var p = P0(body);
    if (p == null) return BadBody();
    string deviceId = S(p["device_id"]) ?? id ?? "";
    if (deviceId.StartsWith("handheld_byod-")) deviceId = deviceId["handheld_byod-".Length..];
    string code = S(body["m"]?["jobsite_id"]);
    var s = db.UserSite(u, string.IsNullOrEmpty(code) ? db.SensorSite(deviceId)?.Code : code);
    JObject Reply(string cid, string error) => Env(new JArray(new JObject { ["id"] = cid, ["pindex"] = 0, ["status"] = error == null, ["error"] = error }));
    if (s == null) return J(Reply(null, "Unknown jobsite"));
    Received(s, c, "create channel", body);
    string channelId = S(p["channel_id"]), from = S(p["zone_from"]), to = S(p["zone_to"]);
    if (!int.TryParse(channelId, out _)) return J(Reply(null, "channel_id must be a number"));
    if (s.Channels.Any(x => S(x["channel_id"]) == channelId)) return J(Reply(null, "channel already exists"));
    if (!s.Zones.Any(z => S(z["id"]) == from) || !s.Zones.Any(z => S(z["id"]) == to)) return J(Reply(null, "Invalid zone"));
    var ch = new JObject
    {
        ["id"] = db.NewId("CH", x => s.Channels.Any(y => S(y["id"]) == x)), ["channel_id"] = channelId, ["device_id"] = deviceId,
        ["logical_device_id"] = S(p["logical_device_id"]) ?? "barrier_reader", ["description"] = "Kiosk " + from + " to " + to,
        ["config"] = "", ["installed_zone"] = from, ["zone_from"] = from, ["zone_to"] = to, ["whitelist_enabled"] = "1",
        ["validity_start"] = S(p["validity_start"]) ?? "", ["validity_end"] = S(p["validity_end"]) ?? "", ["allowed_tags"] = new JArray()
    };
    s.Channels.Add(ch);
    var dev = db.Devices.FirstOrDefault(d => S(d["device_id"]) == deviceId);
    if (dev != null) dev["connected_channels"] = string.Join(",", (S(dev["connected_channels"]) ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Append(channelId));
    db.Touch(s, "channel", S(ch["id"]), 'a');
    return J(Reply(S(ch["id"]), null));
}));

// ---------------------------------------------------------------- texting

app.MapPost("/api/v1/broadcast-text/", (HttpContext c) =>
{
    var body = Body(c);
    var p = P0(body);
    if (p == null) return BadBody();
    return WithSite(c, S(body["m"]?["entity_id"]), (u, s) =>
    {
        Received(s, c, "broadcast text", body);
        JObject Reply(bool ok, string error, int total = 0, int valid = 0) => Env(new JArray(new JObject
        {
            ["status"] = ok, ["message"] = new JObject { ["total"] = total, ["valid"] = valid, ["sent"] = valid }, ["error"] = error
        }));
        if (!(S(s.Entity["features"]) ?? "").Contains("broadcast_text")) return J(Reply(false, "Broadcast text is not enabled for this jobsite"));
        string text = S(p["broadcast_content"]);
        if (string.IsNullOrWhiteSpace(text)) return J(Reply(false, "Message is empty"));
        string person = S(p["person_id"]), company = S(p["company_id"]), trade = S(p["trade_id"]);
        var tradeName = S(db.Trades.FirstOrDefault(t => S(t["id"]) == trade)?["name"]) ?? trade;
        var to = s.Persons.Where(r => person != null ? S(r["id"]) == person
            : company != null ? S(r["company"]) == company
            : trade != null ? string.Equals(S(r["trade"]), tradeName, StringComparison.OrdinalIgnoreCase)
            : true).ToList();
        if (to.Count == 0) return J(Reply(false, "No recipients found"));
        var valid = to.Where(r => !string.IsNullOrWhiteSpace(S(r["phone1"]))).ToList();
        s.Broadcasts.Add(new JObject
        {
            ["at"] = DateTimeOffset.UtcNow.ToString("o"), ["by"] = u["id"], ["broadcast_to"] = p["broadcast_to"], ["content"] = text,
            ["recipients"] = new JArray(to.Select(r => r["id"])), ["sent_to"] = new JArray(valid.Select(r => r["phone1"]))
        });
        return J(Reply(true, null, to.Count, valid.Count));
    });
});

app.MapPost("/api/v1/textme/", (HttpContext c) => WithUser(c, u =>
{
    var body = Body(c);
    if (body == null) return BadBody();
    var s = db.UserSite(u, S(body["m"]?["entity_id"])) ?? db.UserSites(u).FirstOrDefault();
    var results = new JArray();
    foreach (var p in Ps(body).OfType<JObject>())
    {
        bool ok = !string.IsNullOrEmpty(S(p["textme_type"]));
        string id = ok ? db.NewId("TM", x => s.TextMe.Any(t => S(t["id"]) == x)) : null;
        if (ok) s.TextMe.Add(new JObject { ["id"] = id, ["by"] = u["id"], ["at"] = DateTimeOffset.UtcNow.ToString("o"), ["request"] = p.DeepClone() });
        results.Add(new JObject { ["status"] = ok, ["id"] = id, ["error"] = ok ? null : "textme_type is required", ["pindex"] = results.Count });
    }
    Received(s, c, "text me", body);
    return J(Env(results.Count > 0 ? results : new JArray(new JObject { ["status"] = false, ["id"] = null, ["error"] = "Nothing to subscribe", ["pindex"] = 0 })));
}));

// ---------------------------------------------------------------- handheld device routes

app.MapPost("/app/v1/sensor-event/", (HttpContext c, string unique_id) => WithSensor(c, unique_id, s =>
{
    var body = Body(c);
    if (body == null) return BadBody();
    Received(s, c, "sensor events", body);
    // ft/lt/ut are device wall-clock seconds: the device's UTC offset is read off ut against the server clock.
    long ut = (long?)body["m"]?["ut"] ?? Store.NowS;
    long offset = (long)Math.Round((ut - Store.NowS) / 900.0) * 900;
    if (Math.Abs(offset) > 14 * 3600) offset = 0;
    var results = new JArray();
    foreach (var e in (body["m"]?["p"]?["e"] as JArray ?? new JArray()).OfType<JObject>())
    {
        var ch = s.Channels.FirstOrDefault(x => S(x["channel_id"]) == (S(e["a"]) ?? S(e["chan"])));
        bool barrier = S(e["t"]) == "ba";
        string tag = barrier ? S(e["td"]) : S(e["d"]);
        long ms = (((long?)e["lt"] ?? ut) - offset) * 1000;
        string zone = ch == null ? null
            : barrier ? (string.Equals(S(e["d"]), "granted", StringComparison.OrdinalIgnoreCase) ? S(ch["zone_to"]) : null)
            : (string.IsNullOrEmpty(S(ch["zone_to"])) ? S(ch["zone_from"]) : S(ch["zone_to"]));
        if (zone != null) db.AddEvent(s, tag, zone, ms, barrier ? "barrier" : "area", S(ch["channel_id"]));
        results.Add(new JObject { ["status"] = ch != null, ["id"] = tag, ["error"] = ch == null ? "Unknown channel" : null, ["pindex"] = results.Count });
    }
    return J(Env(results));
}));

app.MapPost("/app/v2/sensor-event/", (HttpContext c, string unique_id) => WithSensor(c, unique_id, s =>
{
    var body = Body(c);
    var e = body?["m"]?["p"]?["e"]?.FirstOrDefault() as JObject;
    if (e == null) return BadBody();
    s.Sensors[unique_id] = new JObject
    {
        ["received_at"] = DateTimeOffset.UtcNow.ToString("o"), ["ut"] = body["m"]["ut"], ["vr"] = e["vr"], ["vfw"] = e["vfw"],
        ["vafe"] = e["vafe"], ["sn"] = e["sn"], ["st"] = e["st"], ["si"] = e["si"]
    };
    return J(Env(new JObject { ["wlh"] = db.WlHash(s), ["headCount"] = db.HeadCount(s), ["headCountTS"] = Store.NowS, ["infoHash"] = s.Version }));
}));

app.MapGet("/api/v1/sensor/whitelist/", (HttpContext c, string unique_id, string includeDisplayName) => WithSensor(c, unique_id, s =>
{
    string raw = Uri.UnescapeDataString(c.Request.QueryString.Value ?? "");
    var wl = db.WhitelistSince(s, raw, string.Equals(includeDisplayName, "true", StringComparison.OrdinalIgnoreCase), out string hash);
    bool refresh = s.SnapshotOrder.Any(h => raw.Contains(h, StringComparison.OrdinalIgnoreCase));
    if (wl.Count == 0 && !refresh) return Results.NotFound();
    return J(Env(new JObject { ["v"] = hash, ["wl"] = new JArray(wl) }, 2));
}));

app.MapGet("/app/v3/sensor/info/", (HttpContext c, string unique_id, string pv) => WithSensor(c, unique_id, s => J(Env(db.DiffInfo(s, pv), 3))));

// ---------------------------------------------------------------- images and attachments

app.MapGet("/image", (string name) =>
{
    byte[] bytes;
    lock (gate) bytes = db.FileFor(name) ?? db.FileFor(name?.Split('?', '&')[0]);
    if (bytes == null) return Results.NotFound();
    string type = bytes.Length > 4 && bytes[0] == 0x89 ? "image/png" : bytes.Length > 2 && bytes[0] == 0xFF && bytes[1] == 0xD8 ? "image/jpeg"
        : bytes.Length > 4 && Encoding.ASCII.GetString(bytes, 0, 4) == "%PDF" ? "application/pdf" : "application/octet-stream";
    return Results.Bytes(bytes, type);
});

// ---------------------------------------------------------------- admin routes for tests

app.MapGet("/_admin/state", (string entity_id) =>
{
    lock (gate)
    {
        if (entity_id != null) return db.Sites.TryGetValue(entity_id, out var s) ? J(db.State(s)) : Results.NotFound();
        return J(new JObject
        {
            ["tenant"] = db.Tenant.DeepClone(), ["files"] = new JArray(db.Files.Keys),
            ["sites"] = new JObject(db.Sites.Values.Select(s => new JProperty(s.Code, db.State(s))))
        });
    }
});

app.MapGet("/_admin/requests", () => { lock (gate) return J(new JArray(db.Requests)); });

app.MapPost("/_admin/reset", () =>
{
    lock (gate) db = Store.Load(db.SeedPath);
    return J(new JObject { ["ok"] = true });
});

app.MapPost("/_admin/{kind}", (HttpContext c, string kind, string entity_id) =>
{
    var body = Parse(c.Items["body"] as string);
    if (body == null) return BadBody();
    lock (gate) return Admin.Upsert(db, kind, entity_id, body);
});

app.MapDelete("/_admin/{kind}", (string kind, string entity_id, string id) => { lock (gate) return Admin.Delete(db, kind, entity_id, id); });

await app.StartAsync();
Console.WriteLine("listening " + string.Join(" ", app.Services.GetRequiredService<Microsoft.AspNetCore.Hosting.Server.IServer>()
    .Features.Get<IServerAddressesFeature>().Addresses) + " seed " + db.SeedPath);
await app.WaitForShutdownAsync();

// ---------------------------------------------------------------- helpers

static string S(JToken t) => Store.S(t);

static (JObject, JObject) Authenticate(Store db, string header)
{
    if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return (null, null);
    string text;
    try { text = Encoding.UTF8.GetString(Convert.FromBase64String(header[6..].Trim())); }
    catch (FormatException) { return (null, null); }
    int colon = text.IndexOf(':');
    if (colon <= 0) return (null, null);
    string id = text[..colon], pw = text[(colon + 1)..];
    var user = db.User(id);
    if (user != null) return S(user["password"]) == pw && S(user["is_active"]) != "0" ? (user, null) : (null, null);
    // Device logins "{device_type}-{device_id}": the password is derived on the device from a salt this stand-in
    // does not hold, so any non-empty password of a known device is taken; a user's handheld is made on first use.
    var dev = db.DeviceByLogin(id);
    if (dev == null && id.StartsWith("handheld_byod-"))
    {
        var site = db.SensorSite(id["handheld_byod-".Length..]);
        var owner = site == null ? null : db.User(id["handheld_byod-".Length..^(site.Code.Length + 1)]);
        if (owner != null && db.UserSite(owner, site.Code) != null) dev = db.Handheld(owner, site);
    }
    if (dev == null || pw.Length == 0) return (null, null);
    dev["_seen"] = Store.NowS;
    return (null, dev);
}

IResult WithUser(HttpContext c, Func<JObject, IResult> f)
{
    if (c.Items["user"] is not JObject u) return Results.StatusCode(403);
    lock (gate) return f(u);
}

IResult WithSite(HttpContext c, string code, Func<JObject, Site, IResult> f) => WithUser(c, u =>
{
    var s = db.UserSite(u, code);
    return s == null ? Results.NotFound() : f(u, s);
});

IResult WithSensor(HttpContext c, string uid, Func<Site, IResult> f)
{
    lock (gate)
    {
        var s = db.SensorSite(uid);
        if (s == null) return Results.NotFound();
        foreach (var d in db.Devices.Where(d => S(d["device_id"]) == uid)) d["_seen"] = Store.NowS;
        return f(s);
    }
}

void Received(Site s, HttpContext c, string what, JToken body) => s.Received.Add(new JObject
{
    ["at"] = DateTimeOffset.UtcNow.ToString("o"), ["what"] = what, ["method"] = c.Request.Method, ["route"] = c.Request.Path.Value,
    ["query"] = c.Request.QueryString.Value, ["by"] = ((c.Items["user"] ?? c.Items["device"]) as JObject)?["id"], ["body"] = body?.DeepClone()
});

// Request bodies may carry trailing or doubled commas (the app builds some by text replacement).
static JObject Parse(string text)
{
    if (string.IsNullOrWhiteSpace(text)) return null;
    try { return Store.Parse(text); }
    catch (JsonException) { }
    text = Regex.Replace(text, @",(\s*,)+", ",");
    text = Regex.Replace(text, @",(\s*[}\]])", "$1");
    text = Regex.Replace(text, @"([{\[]\s*),", "$1");
    try { return Store.Parse(text); }
    catch (JsonException) { return null; }
}

static JObject Body(HttpContext c) => Parse(c.Items["body"] as string);
static JArray Ps(JObject body) => body?["m"]?["p"] switch { JArray a => a, JObject o => new JArray(o), _ => new JArray() };
static JObject P0(JObject body) => Ps(body).FirstOrDefault() as JObject;
static long? LocalMs(Site s, string text) =>
    DateTime.TryParseExact(text?.Trim(), new[] { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd'T'HH:mm:ss.fff", "yyyy-MM-dd" },
        CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt) || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)
        ? Store.LocalToMs(s, dt) : null;

static JObject Env(JToken p, int v = 1) => new JObject { ["m"] = new JObject { ["v"] = v, ["p"] = p } };
static JObject Status(string id, bool ok = true, string error = null, string img = null)
{
    var p = new JObject { ["status"] = ok, ["id"] = id, ["error"] = error, ["pindex"] = 0 };
    if (img != null) p["img"] = img;
    return Env(new JArray(p));
}
static JObject Fail(string error) => Status(null, false, error);
static IResult J(JToken t, int status = 200) => Results.Text(t.ToString(Formatting.None), "application/json", Encoding.UTF8, status);
static IResult BadBody() => J(Fail("Unreadable request body"), 400);
