/*
 * Checks the waiting dialog that polls the database after a partner or sale request. A found
 * partner id closes it with OK and deletes both the request row and the cached partner row. A sale
 * closes with OK and keeps its log row. A registry number with no answer ends in Abort, leaves
 * partner_id at -1 and stops the timer. The tests share the "db" collection fixture, so they run
 * one after another against one database.
 */
using System;
using System.Windows.Forms;
using PluginInterface;
using Xunit;

namespace TelvaTo.Tests
{
    [Collection("db")]
    public class FOdooERP_Tatah_1Tests
    {
        readonly DatabaseFixture db;

        public FOdooERP_Tatah_1Tests(DatabaseFixture db) { this.db = db; }

        /// <summary>
        /// Builds the dialog on the host's connection with the chosen action. Each test then sets
        /// the key the dialog looks for, a registry number or a sale id, before showing it.
        /// </summary>
        static FOdooERP_Tatah_1 Wait(FOdooERP_Tatah_1.OdooERP_action_type action)
        {
            return new FOdooERP_Tatah_1 { Conn = FormPlugin.conn_Orion, action_type = action };
        }

        [Fact]
        public void PartnerIdFoundClosesOkAndClearsTheRequestAndCache()
        {
            using (var f = Wait(FOdooERP_Tatah_1.OdooERP_action_type.Partner_tatah))
            {
                f.the_regno = "5000001";
                Assert.Equal(DialogResult.OK, Ui.ShowDialog(f, () => { }));
                Assert.Equal(42, f.partner_id);
                Assert.Equal(0, db.Scalar("SELECT COUNT(*) FROM odoo_erp_getpartners_request_logs WHERE regno = '5000001'"));
                Assert.Equal(0, db.Scalar("SELECT COUNT(*) FROM odoo_erp_getpartners_1 WHERE regno = '5000001'"));
            }
        }

        [Fact]
        public void SaleTakenInClosesOkAndKeepsItsLog()
        {
            using (var f = Wait(FOdooERP_Tatah_1.OdooERP_action_type.Borluulalt_ilgeeh))
            {
                f.posmove_full_id = "S-500";
                Assert.Equal(DialogResult.OK, Ui.ShowDialog(f, () => { }));
                Assert.Equal("call_pos_order_odoo", db.Scalar("SELECT action_type FROM odoo_erp_logs_1 WHERE object_id = 'S-500'"));
            }
        }

        [Fact]
        public void NothingFoundAbortsAfterTenPolls()
        {
            using (var f = Wait(FOdooERP_Tatah_1.OdooERP_action_type.Partner_tatah))
            {
                f.the_regno = "5000002";
                Assert.Equal(DialogResult.Abort, Ui.ShowDialog(f, () => { }));
                Assert.Equal(-1, f.partner_id);
                Assert.False(Ui.Field<Timer>(f, "timer").Enabled);
                Assert.Equal(0, db.Scalar("SELECT COUNT(*) FROM odoo_erp_getpartners_request_logs WHERE regno = '5000002'"));
            }
        }
    }
}
