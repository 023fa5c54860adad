// Stand-in for Telerik's RadComboBox, which no registry here serves: ASP.NET's DropDownList with the members this project calls.
using System;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
    }

    public class RadComboBox : DropDownList
    {
        public new event EventHandler<RadComboBoxSelectedIndexChangedEventArgs> SelectedIndexChanged;

        public override string Text
        {
            get { return SelectedItem == null ? "" : SelectedItem.Text; }
            set { SelectedIndex = Items.IndexOf(Items.FindByText(value)); }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, new RadComboBoxSelectedIndexChangedEventArgs());
        }
    }
}
