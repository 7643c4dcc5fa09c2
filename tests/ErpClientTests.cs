using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace TelvaTo.Tests
{
    public class ErpApiFixture : IDisposable
    {
        /// <summary>
        /// One server for the whole class, stopped when xUnit disposes the fixture after the last
        /// test.
        /// </summary>
        public readonly StubServer Server = new StubServer("ErpApi", "--data stubs/ErpApi/data.json");
        public void Dispose() { Server.Dispose(); }
    }

    /// <summary>A partner server that answers each post with the body it is given and keeps the
    /// Authorization header it was sent.</summary>
    sealed class Replier : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public string Body, Authorization;

        public Replier()
        {
            // Binding port 0 makes the operating system pick a free port. The probe is then
            // stopped so that HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(() =>
            {
                // After Close, IsListening turns false or GetContext throws, and either one ends
                // this thread.
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    // Only the header from the latest request is kept, so tests read it straight
                    // after the call they want to check.
                    Authorization = ctx.Request.Headers["Authorization"];
                    // Body is read again on every request, so a test can change it between calls,
                    // as the failure test does.
                    byte[] body = Encoding.UTF8.GetBytes(Body);
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { listener.Close(); }
    }

    /// <summary>Each public call of the partner-ERP clients against the ErpApi replacement.</summary>
    public class ErpClientTests : IClassFixture<ErpApiFixture>
    {
        const string Partner = "0101234567", Barcode = "8930000000017";
        readonly string url;

        public ErpClientTests(ErpApiFixture fixture)
        {
            url = fixture.Server.Url;
            // The base URL is static, so it is set again for every test. This undoes a change that
            // an earlier test made to point it at a Replier.
            Briririx_OdooERP.base_url = url;
        }

        static List<Briririx_Check_Bor_Input_Line> BriririxLines(string barcode)
        {
            return new List<Briririx_Check_Bor_Input_Line> { new Briririx_Check_Bor_Input_Line { product_barcode = barcode, product_qty = 3 } };
        }

        [Fact]
        public void BriririxCheckPricesKnownPartnerAndNamesUnknownOne()
        {
            var erp = new Briririx_OdooERP();
            var ok = erp.Check_Bor(new Briririx_Check_Bor_Input { partner_vat = Partner, origin = "SO1", order_line = BriririxLines(Barcode) });
            Assert.True(ok.is_succeeded, ok.msg);
            // The known partner's check reply must name the price, 25000, which the create test
            // below also expects as price_unit.
            Assert.Contains("25000", ok.msg);
            // The unknown VAT "999" must fail, and the failure message must name it.
            var bad = erp.Check_Bor(new Briririx_Check_Bor_Input { partner_vat = "999", origin = "SO1", order_line = BriririxLines(Barcode) });
            Assert.False(bad.is_succeeded);
            Assert.Contains("999", bad.msg);
        }

        [Fact]
        public void BriririxCreateNumbersOrderAndRefusesUnknownBarcode()
        {
            var erp = new Briririx_OdooERP();
            var lines = new List<Briririx_Create_Bor_Input_Line> { new Briririx_Create_Bor_Input_Line { product_barcode = Barcode, product_qty = 2 } };
            var ok = erp.Create_Bor(new Briririx_Create_Bor_Input { partner_vat = Partner, origin = "SO2", order_line = lines });
            Assert.True(ok.is_succeeded, ok.msg);
            var data = (Briririx_Create_Bor_Output_Data)ok.data;
            Assert.True(Convert.ToInt32(data.id) > 0);
            Assert.Equal(25000m, Convert.ToDecimal(data.order_line[0].price_unit));
            // The same list is changed in place, so the second call differs from the first only in
            // its barcode.
            lines[0].product_barcode = "000";
            var bad = erp.Create_Bor(new Briririx_Create_Bor_Input { partner_vat = Partner, origin = "SO2", order_line = lines });
            Assert.False(bad.is_succeeded);
            Assert.Contains("000", bad.msg);
        }

        [Fact]
        public void CubicCheckSucceedsForKnownPartnerOnly()
        {
            var erp = new OdooERP_Cubic();
            var lines = new List<Cubic_Check_Bor_Input_Line> { new Cubic_Check_Bor_Input_Line { product_barcode = Barcode, product_qty = 1 } };
            Assert.True(erp.Check_Bor(new Cubic_Check_Bor_Input { api_url = url + "/cubic/check", partner_vat = Partner, order_line = lines }).is_succeeded);
            Assert.False(erp.Check_Bor(new Cubic_Check_Bor_Input { api_url = url + "/cubic/check", partner_vat = "999", order_line = lines }).is_succeeded);
        }

        [Fact]
        public void CubicCreateReturnsOrderAndRefusesZeroQuantity()
        {
            var erp = new OdooERP_Cubic();
            var lines = new List<Cubic_Create_Bor_Input_Line> { new Cubic_Create_Bor_Input_Line { product_barcode = Barcode, product_qty = 4 } };
            var ok = erp.Create_Bor(new Cubic_Create_Bor_Input { api_url = url + "/cubic/create", partner_vat = Partner, order_line = lines });
            Assert.True(ok.is_succeeded, ok.msg);
            Assert.Equal(4m, Convert.ToDecimal(((Cubic_Create_Bor_Output_Data)ok.data).order_line[0].product_uom_qty));
            lines[0].product_qty = 0;
            Assert.False(erp.Create_Bor(new Cubic_Create_Bor_Input { api_url = url + "/cubic/create", partner_vat = Partner, order_line = lines }).is_succeeded);
        }

        [Fact]
        public void Cubic16CheckSucceedsForKnownPartnerOnly()
        {
            var erp = new OdooERP_Cubic16();
            var lines = new List<Cubic16_Check_Bor_Input_Line> { new Cubic16_Check_Bor_Input_Line { product_barcode = Barcode, product_qty = 1 } };
            Assert.True(erp.Check_Bor(new Cubic16_Check_Bor_Input { api_url = url + "/cubic16/check", partner_vat = Partner, order_line = lines }).is_succeeded);
            Assert.False(erp.Check_Bor(new Cubic16_Check_Bor_Input { api_url = url + "/cubic16/check", partner_vat = "999", order_line = lines }).is_succeeded);
        }

        [Fact]
        public void Cubic16CreateReturnsOrderAndReportsHttpFailure()
        {
            var erp = new OdooERP_Cubic16();
            var lines = new List<Cubic16_Create_Bor_Input_Line> { new Cubic16_Create_Bor_Input_Line { product_barcode = Barcode, product_qty = 1 } };
            var ok = erp.Create_Bor(new Cubic16_Create_Bor_Input { api_url = url + "/cubic16/create", partner_vat = Partner, order_line = lines });
            Assert.True(ok.is_succeeded, ok.msg);
            Assert.IsType<Cubic16_Create_Bor_Output_Data>(ok.data);
            var bad = erp.Create_Bor(new Cubic16_Create_Bor_Input { api_url = url + "/nowhere", partner_vat = Partner, order_line = lines });
            Assert.False(bad.is_succeeded);
            Assert.Equal(404, bad.status_code);
        }

        [Fact]
        public void Azi1CPostsOrderAndRefusesUnknownSku()
        {
            var erp = new Azi1C();
            var input = new Azi1C_OrderPost_Input { api_url = url + "/", partner_regno = Partner, origin = "SO3", order_line = new List<Azi1C_OrderPost_Input_Line> { new Azi1C_OrderPost_Input_Line { sku = "SP001", product_qty = 1 } } };
            var ok = erp.Create_Bor(input, "token");
            Assert.True(ok.is_succeeded, ok.msg);
            // The origin "SO3" sent in the order has to come back in the reply.
            Assert.Equal("SO3", ((Azi1C_OrderPost_OutPut)ok.data).origin);
            input.order_line[0].sku = "XX";
            Assert.False(erp.Create_Bor(input, "token").is_succeeded);
        }

        [Fact]
        public void Azi1CPostsToEachCallsUrlWithItsToken()
        {
            using (var partner = new Replier { Body = "{\"success\":true,\"origin\":\"SO4\"}" })
            {
                var input = new Azi1C_OrderPost_Input { api_url = url + "/", partner_regno = Partner, order_line = new List<Azi1C_OrderPost_Input_Line>() };
                new Azi1C().Create_Bor(input, "first");
                input.api_url = partner.Url + "/";
                var ok = new Azi1C().Create_Bor(input, "second");
                Assert.True(ok.is_succeeded, ok.msg);
                // The header must carry the second call's token. This checks that nothing from the
                // first call, neither its URL nor its token, is reused.
                Assert.Equal("Bearer second", partner.Authorization);
            }
        }

        [Fact]
        public void FailureRepliesWithoutTheirMessageComeBackAsFailures()
        {
            using (var partner = new Replier())
            {
                // Briririx_OdooERP reads its URL from the static base_url, not from the input, so
                // that field is pointed at the Replier. The constructor sets it back for the next
                // test.
                Briririx_OdooERP.base_url = partner.Url;
                // In both of the first two shapes, "result" is a string that holds JSON, so it is
                // escaped twice; its status is "ERROR" in one and "0" in the other.
                partner.Body = "{\"result\":\"{\\\"status\\\":\\\"ERROR\\\"}\"}";
                Assert.False(new Briririx_OdooERP().Check_Bor(new Briririx_Check_Bor_Input { partner_vat = Partner }).is_succeeded);
                partner.Body = "{\"result\":\"{\\\"status\\\":\\\"0\\\"}\"}";
                Assert.False(new OdooERP_Cubic16().Check_Bor(new Cubic16_Check_Bor_Input { api_url = partner.Url, partner_vat = Partner }).is_succeeded);
                // Here "result" is an object whose success is false.
                partner.Body = "{\"result\":{\"success\":false}}";
                Assert.False(new OdooERP_Cubic().Check_Bor(new Cubic_Check_Bor_Input { api_url = partner.Url, partner_vat = Partner }).is_succeeded);
                // A JSON-RPC error object with no "result": the check must fail, and its message
                // must include the server's text.
                partner.Body = "{\"jsonrpc\":\"2.0\",\"error\":{\"message\":\"Odoo Server Error\"}}";
                var check = new OdooERP_Cubic().Check_Bor(new Cubic_Check_Bor_Input { api_url = partner.Url, partner_vat = Partner });
                Assert.False(check.is_succeeded);
                Assert.Contains("Odoo Server Error", check.msg);
                // Create_Bor must also treat the same error reply as a failure.
                Assert.False(new OdooERP_Cubic().Create_Bor(new Cubic_Create_Bor_Input { api_url = partner.Url, partner_vat = Partner }).is_succeeded);
            }
        }
    }
}
