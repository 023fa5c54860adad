/*
 * Fills a service plan detail form's drop-down lists from the shared WideModel collections and
 * passes the save click on to whatever handler the host page set. The host page calls
 * SetDetailData, which stores the plan and binds the collection, IP pool, template, host and
 * storage lists. The host and storage lists each pick a group or a single list from their radio
 * buttons. The NIC list is bound separately, whenever the host combo loads or changes, from
 * network groups or networks according to the host group radio.
 */
using LegatoVDI_BLL;
using LegatoVDI_BLL.ServicePlan;
using LegatoVDI_Web.Model;
using System;
using System.Collections.ObjectModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class View_Page_ServicePlan_UserControl_ServicePlanDetail : System.Web.UI.UserControl
{
    /// <summary>
    /// The host page must attach a handler before a save click arrives, since SaveBtn_Click invokes
    /// this field directly and passes its own sender and arguments on.
    /// </summary>
    public EventHandler ServicePlanDetailEventHandler;
    private ServicePlanCollection collection;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    protected void SaveBtn_Click(object sender, EventArgs e)
    {
        ServicePlanDetailEventHandler(sender, e);
    }

    public void SetDetailData(object Collection)
    {
        // The cast throws if the argument is not a ServicePlanCollection.
        collection = (ServicePlanCollection)Collection;
        setComboCollection();
        setComboIPPool();
        setComboTemplate();
        // Radio state is read as it stands when this runs: a checked group radio binds the group
        // list, otherwise the single host or storage list.
        setComboHostTarget(RadioHostGroup.Checked);
        setComboStorageTarget(RadioStorageGroup.Checked);
    }

    private void setComboCollection()
    {
        ComboCollection.DataTextField = "CollectionName";
        ComboCollection.DataValueField = "CollectionID";
        ComboCollection.DataSource = WideModel.CollectionInfoCollection;
        ComboCollection.DataBind();
    }

    private void setComboIPPool()
    {
        ComboIPPool.DataTextField = "ShowName";
        ComboIPPool.DataValueField = "ShowIPID";
        ComboIPPool.DataSource = WideModel.IPpoolCollection;
        ComboIPPool.DataBind();
    }

    private void setComboTemplate()
    {
        ComboTemplate.DataTextField = "ShowName";
        ComboTemplate.DataValueField = "ShowTemplateID";
        ComboTemplate.DataSource = WideModel.TemplateCollection;
        ComboTemplate.DataBind();
    }

    private void setComboNIC(bool isGroup)
    {
        // Both branches show NetworkName and differ only in their source list, so the group and
        // single network items must each expose that property.
        if (isGroup)
        {
            ComboNIC.DataTextField = "NetworkName";
            ComboNIC.DataSource = WideModel.NetworkGroupCollection;
            ComboNIC.DataBind();
        }
        else
        {
            ComboNIC.DataTextField = "NetworkName";
            ComboNIC.DataSource = WideModel.NetworkCollection;
            ComboNIC.DataBind();
        }
    }

    private void setComboStorageTarget(bool isGroup)
    {
        if (isGroup)
        {
            ComboStorageTarget.DataTextField = "ShowGroupName";
            ComboStorageTarget.DataValueField = "ShowGroupID";
            ComboStorageTarget.DataSource = WideModel.StorageGroupCollection;
            ComboStorageTarget.DataBind();
        }
        else
        {
            ComboStorageTarget.DataTextField = "ShowStorageName";
            ComboStorageTarget.DataValueField = "ShowStorageID";
            ComboStorageTarget.DataSource = WideModel.StorageCollection;
            ComboStorageTarget.DataBind();
        }
    }

    private void setComboHostTarget(bool isGroup)
    {
        if (isGroup)
        {
            ComboHostTarget.DataTextField = "ShowGroupName";
            ComboHostTarget.DataValueField = "ShowGroupID";
            ComboHostTarget.DataSource = WideModel.HostGroupCollection;
            ComboHostTarget.DataBind();
        }
        else
        {
            ComboHostTarget.DataTextField = "ShowHostName";
            ComboHostTarget.DataValueField = "ShowHostID";
            ComboHostTarget.DataSource = WideModel.HostCollection;
            ComboHostTarget.DataBind();
        }
    }

    private void setCpuSlider()
    {

    }

    private void setMemorySlider()
    {

    }

    protected void ComboHostTarget_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
    {
        // Clearing the text first keeps a NIC name shown for the old host from staying in the box
        // after the list is rebound.
        ComboNIC.Text = "";
        setComboNIC(RadioHostGroup.Checked);
    }

    /// <summary>
    /// This runs on every load of the host combo, so the NIC list is rebuilt on each request; the
    /// NIC chosen earlier stays chosen while the rebuilt list still holds it.
    /// </summary>
    protected void ComboHostTarget_Load(object sender, EventArgs e)
    {
        // The shown text is saved before the rebind and put back after it, so rebuilding the items
        // does not replace what the box displays.
        string nic = ComboNIC.Text;
        setComboNIC(RadioHostGroup.Checked);
        ComboNIC.Text = nic;
    }
}
