// Stand-in for the partner ERP web services: a loopback HTTP server that answers the calls of the HTTP
// clients in src/ (Briririx_OdooERP, OdooERP_Cubic, OdooERP_Cubic16, Azi1C) in the shapes they parse.
// It checks the partner, prices the lines and creates numbered orders from its own data file.
//
//   dotnet ErpApi.dll --port 18080 --data data.json        (prints "listening on <port>" when ready)
//
//   POST /webhook/ax/check_bor, /webhook/ax/create_order    Briririx: result is JSON text, status "OK"/"ERROR"
//   POST /cubic/check, /cubic/create                        Cubic: result is an object with success true/false
//   POST /cubic16/check, /cubic16/create                    Cubic16: result is JSON text, status "1"/"0"
//   POST /api/jsonrpc/UTIL_CreateOrderCustomer              1C: flat body and reply, needs "Authorization: Bearer <token>"
//
// Replies are never compressed, whatever Accept-Encoding says (the clients decompress only when told to).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace ErpApi
{
    sealed class Product
    {
        public string Barcode, Code, Name;
        public int Id;
        public decimal UnitPrice;
    }

    sealed class Line
    {
        public Product Product;
        public decimal Qty;
    }

    /// <summary>A request that is not what the endpoint expects: answered with HTTP 400.</summary>
    sealed class BadRequest : Exception
    {
        public BadRequest(string message) : base(message) { }
    }

    static class Program
    {
        static readonly Dictionary<string, string> Partners = new Dictionary<string, string>();
        static readonly Dictionary<string, Product> ByBarcode = new Dictionary<string, Product>();
        static readonly Dictionary<string, Product> ByCode = new Dictionary<string, Product>();
        static decimal TaxRate;

        static readonly object Gate = new object();
        static int LastId;

        static readonly JsonSerializerOptions Out = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        static readonly JsonDocumentOptions In = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

        static int Main(string[] args)
        {
            int port = 18080;
            string data = "data.json";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i], CultureInfo.InvariantCulture);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else { Console.Error.WriteLine("usage: ErpApi --port <port> --data <data.json>"); return 2; }
            }

            LoadData(data);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on " + port);
            Console.Out.Flush();

            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static void LoadData(string path)
        {
            JsonNode root = JsonNode.Parse(File.ReadAllText(path), null, In);
            TaxRate = root["tax_rate"] != null ? root["tax_rate"].GetValue<decimal>() : 0m;
            foreach (var p in root["partners"].AsObject())
                Partners[p.Key] = p.Value.GetValue<string>();
            foreach (var p in root["products"].AsObject())
            {
                var product = new Product
                {
                    Barcode = p.Key,
                    Id = p.Value["product_id"].GetValue<int>(),
                    Code = p.Value["code"].GetValue<string>(),
                    Name = p.Value["name"].GetValue<string>(),
                    UnitPrice = p.Value["unit_price"].GetValue<decimal>(),
                };
                ByBarcode[product.Barcode] = product;
                ByCode[product.Code] = product;
            }
        }

        // ---------------------------------------------------------------- routing

        static void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            string body;
            try
            {
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                string method = ctx.Request.HttpMethod;
                if (!IsApiPath(path))
                {
                    status = 404;
                    body = "not found: " + path;
                }
                else if (method != "POST")
                {
                    status = 405;
                    body = "use POST";
                }
                else
                {
                    string text;
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        text = reader.ReadToEnd();
                    JsonNode root;
                    try { root = JsonNode.Parse(text); }
                    catch (JsonException ex) { throw new BadRequest("bad JSON: " + ex.Message); }
                    if (!(root is JsonObject obj)) throw new BadRequest("bad JSON: expected an object");

                    if (path == "/api/jsonrpc/UTIL_CreateOrderCustomer")
                        body = OneC(obj, ctx.Request.Headers["Authorization"], out status);
                    else
                        body = Odoo(path, obj);
                }
            }
            catch (BadRequest ex)
            {
                status = 400;
                body = ex.Message;
            }
            catch (Exception ex)
            {
                status = 500;
                body = "server error: " + ex.Message;
            }

            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = status == 200 || body.StartsWith("{") ? "application/json; charset=utf-8" : "text/plain; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
                // The client went away; nothing to do.
            }
        }

        static bool IsApiPath(string path)
        {
            switch (path)
            {
                case "/webhook/ax/check_bor":
                case "/webhook/ax/create_order":
                case "/cubic/check":
                case "/cubic/create":
                case "/cubic16/check":
                case "/cubic16/create":
                case "/api/jsonrpc/UTIL_CreateOrderCustomer":
                    return true;
                default:
                    return false;
            }
        }

        // ---------------------------------------------------------------- Briririx, Cubic, Cubic16

        /// <summary>
        /// The three Odoo-style services share the request {"params":{partner_vat, origin, order_line:[{product_barcode,
        /// product_qty}], ...}} and differ only in how the reply is wrapped.
        /// </summary>
        static string Odoo(string path, JsonObject root)
        {
            if (!(root["params"] is JsonObject p)) throw new BadRequest("bad request: expected {\"params\":{...}}");

            bool create = path.EndsWith("create") || path.EndsWith("create_order");
            string family = path.StartsWith("/webhook/") ? "briririx" : path.StartsWith("/cubic16/") ? "cubic16" : "cubic";

            string vat = Str(p["partner_vat"]);
            string partnerName;
            string error = null;
            if (!Partners.TryGetValue(vat ?? "", out partnerName))
            {
                // Briririx_OdooERP looks for the first text, OdooERP_Cubic and OdooERP_Cubic16 for the second.
                error = family == "briririx"
                    ? "Partner_vat Is Not In Database: " + vat
                    : "Need valid company name: partner_vat " + vat + " is not in database";
            }
            List<Line> lines = null;
            if (error == null) error = ReadLines(p["order_line"], "product_barcode", ByBarcode, null, out lines);

            JsonObject inner = new JsonObject();
            if (error == null)
            {
                if (create)
                {
                    JsonObject order = CreateOrder(family, vat, partnerName, Str(p["origin"]), Str(p["date_order"]), lines);
                    inner["data"] = ToOdooData(order);
                }
                else
                {
                    var price = new JsonArray();
                    foreach (var l in lines)
                        price.Add(new JsonObject { ["product_barcode"] = l.Product.Barcode, ["unit_price"] = Num(l.Product.UnitPrice) });
                    inner["price"] = price;
                }
            }

            JsonNode result;
            if (family == "cubic")
            {
                // result is an object; a check carries its message under data, a create directly under result.
                inner["success"] = error == null;
                if (create)
                {
                    inner["message"] = error ?? "";
                    result = Reorder(inner, "success", "message", "data");
                }
                else
                {
                    var data = new JsonObject { ["message"] = error ?? "" };
                    if (inner["price"] != null) { data["price"] = inner["price"].DeepClone(); }
                    result = new JsonObject { ["success"] = error == null, ["data"] = data };
                }
            }
            else
            {
                // result is JSON text whose status is "OK"/"ERROR" (Briririx) or "1"/"0" (Cubic16).
                inner["status"] = error == null ? (family == "briririx" ? "OK" : "1") : (family == "briririx" ? "ERROR" : "0");
                inner["message"] = error ?? "";
                result = JsonValue.Create(Reorder(inner, "status", "message", "price", "data").ToJsonString(Out));
            }

            var reply = new JsonObject
            {
                ["jsonrpc"] = "2.0",
                ["id"] = root["id"]?.DeepClone(),
                ["result"] = result,
            };
            return reply.ToJsonString(Out);
        }

        static JsonObject ToOdooData(JsonObject order)
        {
            var lines = new JsonArray();
            foreach (var l in order["lines"].AsArray())
            {
                decimal price = l["price_unit"].GetValue<decimal>();
                lines.Add(new JsonObject
                {
                    ["product_id"] = l["product_id"].GetValue<int>(),
                    ["product_barcode"] = Str(l["product_barcode"]),
                    ["name"] = Str(l["name"]),
                    ["price_unit"] = Num(price),
                    ["discount"] = 0,
                    ["price_reduce"] = Num(price),
                    ["price_reduce_taxinc"] = Num(Math.Round(price * (1 + TaxRate), 2)),
                    ["price_reduce_taxexcl"] = Num(price),
                    ["product_uom_qty"] = Num(l["qty"].GetValue<decimal>()),
                    ["product_code"] = Str(l["product_code"]),
                });
            }
            return new JsonObject
            {
                ["id"] = order["id"].GetValue<int>(),
                ["name"] = Str(order["name"]),
                ["partner_vat"] = Str(order["partner"]),
                ["partner_name"] = Str(order["partner_name"]),
                ["origin"] = Str(order["origin"]),
                ["date_order"] = Str(order["date_order"]),
                ["state"] = "draft",
                ["amount_untaxed"] = order["amount"].DeepClone(),
                ["order_line"] = lines,
            };
        }

        // ---------------------------------------------------------------- 1C

        static string OneC(JsonObject p, string authorization, out int status)
        {
            string origin = Str(p["origin"]);
            string token = authorization != null && authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
                ? authorization.Substring(7).Trim() : "";
            status = 200;
            string error = null;
            if (token == "")
            {
                status = 401;
                error = "missing bearer token";
            }
            string regno = Str(p["partner_regno"]);
            string partnerName = null;
            if (error == null && !Partners.TryGetValue(regno ?? "", out partnerName))
                error = "partner_regno " + regno + " is not in database";
            List<Line> lines = null;
            if (error == null) error = ReadLines(p["order_line"], "sku", ByCode, ByBarcode, out lines);

            var reply = new JsonObject { ["success"] = error == null, ["msg"] = error ?? "", ["origin"] = origin ?? "" };
            if (error == null)
            {
                var extra = new JsonObject { ["inventory_id"] = Str(p["inventory_id"]), ["delivery_address"] = Str(p["delivery_address"]) };
                JsonObject order = CreateOrder("1c", regno, partnerName, origin, Str(p["date_order"]), lines, extra);
                reply["document_id"] = order["id"].GetValue<int>().ToString(CultureInfo.InvariantCulture);
                reply["document_number"] = Str(order["name"]);
            }
            return reply.ToJsonString(Out);
        }

        // ---------------------------------------------------------------- shared work

        /// <summary>
        /// Reads order_line: each line needs a known product (looked up by <paramref name="key"/> in
        /// <paramref name="first"/>, then in <paramref name="second"/>) and a product_qty above 0.
        /// Returns null when all lines are good, otherwise one message naming every bad line.
        /// </summary>
        static string ReadLines(JsonNode node, string key, Dictionary<string, Product> first, Dictionary<string, Product> second, out List<Line> lines)
        {
            lines = new List<Line>();
            if (!(node is JsonArray array) || array.Count == 0) return "order_line is empty";
            var errors = new List<string>();
            for (int i = 0; i < array.Count; i++)
            {
                JsonNode item = array[i];
                string id = Str(item?[key]);
                Product product = null;
                if (string.IsNullOrEmpty(id)) errors.Add("order_line[" + i + "]: " + key + " is missing");
                else if (!first.TryGetValue(id, out product) && (second == null || !second.TryGetValue(id, out product)))
                    errors.Add("unknown " + key + " " + id);

                decimal qty = 0;
                JsonNode q = item?["product_qty"];
                bool isNumber = q is JsonValue v && v.GetValueKind() == JsonValueKind.Number && v.TryGetValue(out qty);
                if (!isNumber) errors.Add("order_line[" + i + "]: product_qty is not a number");
                else if (qty <= 0) errors.Add("product_qty must be greater than 0 for " + key + " " + id);

                if (product != null && isNumber && qty > 0) lines.Add(new Line { Product = product, Qty = qty });
            }
            return errors.Count == 0 ? null : string.Join("; ", errors);
        }

        /// <summary>Numbers the order (one counter for the whole run).</summary>
        static JsonObject CreateOrder(string family, string partner, string partnerName, string origin, string dateOrder, List<Line> lines, JsonObject extra = null)
        {
            var jsonLines = new JsonArray();
            decimal amount = 0;
            foreach (var l in lines)
            {
                amount += l.Product.UnitPrice * l.Qty;
                jsonLines.Add(new JsonObject
                {
                    ["product_id"] = l.Product.Id,
                    ["product_barcode"] = l.Product.Barcode,
                    ["product_code"] = l.Product.Code,
                    ["name"] = l.Product.Name,
                    ["qty"] = Num(l.Qty),
                    ["price_unit"] = Num(l.Product.UnitPrice),
                });
            }
            lock (Gate)
            {
                int id = ++LastId;
                string number = id.ToString("0000", CultureInfo.InvariantCulture);
                string name = family == "briririx" ? "REQ/" + number : family == "1c" ? "DOC-" + number : "SO" + number;
                var order = new JsonObject
                {
                    ["id"] = id,
                    ["name"] = name,
                    ["service"] = family,
                    ["partner"] = partner,
                    ["partner_name"] = partnerName,
                    ["origin"] = origin,
                    ["date_order"] = dateOrder,
                    ["amount"] = Num(amount),
                    ["lines"] = jsonLines,
                };
                if (extra != null)
                    foreach (var kv in extra) order[kv.Key] = kv.Value?.DeepClone();
                return order;
            }
        }

        static string Str(JsonNode node)
        {
            return node is JsonValue v && v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : null;
        }

        /// <summary>A decimal without trailing zeros: 25000, 12.5.</summary>
        static JsonNode Num(decimal d)
        {
            return JsonValue.Create(decimal.Parse(d.ToString("0.############", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
        }

        /// <summary>A copy of <paramref name="o"/> with the given keys first, in that order (missing ones skipped).</summary>
        static JsonObject Reorder(JsonObject o, params string[] keys)
        {
            var r = new JsonObject();
            foreach (var k in keys)
                if (o.ContainsKey(k)) r[k] = o[k]?.DeepClone();
            foreach (var kv in o)
                if (!r.ContainsKey(kv.Key)) r[kv.Key] = kv.Value?.DeepClone();
            return r;
        }
    }
}
