/*
 * Lists currencies and their rates in a lookup grid bound to the context's tracked local
 * collection, with the user and update-time columns read-only so that only CheckRow fills them.
 */
using System;
using System.Data.Entity;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmCurrencies : FrmLookup
    {
        public FrmCurrencies()
        {
            InitializeComponent();
        }

        protected override void LoadRows()
        {
            Ctx.currencies.Load();
            bindingSource1.DataSource = Ctx.currencies.Local.ToBindingList();
        }

        protected override string CheckRow(object row)
        {
            // Every saved rate records who saved it and when.
            var currency = (currencies)row;
            // The stamp comes from the signed-in user and the local clock, overwriting whatever
            // the row held.
            currency.user = MyInformation.User.username;
            currency.updated_at = DateTime.Now;
            return null;
        }
    }
}
