// The page that holds the service plan detail; its sample inventory stands for what the management server would supply.
using LegatoVDI_BLL.ServicePlan;
using LegatoVDI_Web.Model;
using System;
using System.Collections.ObjectModel;

public partial class _Default : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, including postbacks, because no IsPostBack check guards it, so each
    /// load replaces all nine shared static lists with new instances that every other request then
    /// sees.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        WideModel.CollectionInfoCollection = Sample(new CollectionInfo { CollectionID = "c1", CollectionName = "Office" });
        WideModel.IPpoolCollection = Sample(new IPpoolInfo { ShowIPID = "p1", ShowName = "Pool A" });
        WideModel.TemplateCollection = Sample(new TemplateInfo { ShowTemplateID = "t1", ShowName = "Windows 10" });
        // Hosts and networks get two entries each, and the other lists get one.
        WideModel.HostCollection = Sample(new HostInfo { ShowHostID = "h1", ShowHostName = "Host 1" }, new HostInfo { ShowHostID = "h2", ShowHostName = "Host 2" });
        WideModel.HostGroupCollection = Sample(new GroupInfo { ShowGroupID = "hg1", ShowGroupName = "Host group" });
        WideModel.NetworkCollection = Sample(new NetworkInfo { NetworkID = "n1", NetworkName = "LAN 1" }, new NetworkInfo { NetworkID = "n2", NetworkName = "LAN 2" });
        WideModel.NetworkGroupCollection = Sample(new NetworkInfo { NetworkID = "ng1", NetworkName = "Network group" });
        WideModel.StorageCollection = Sample(new StorageInfo { ShowStorageID = "s1", ShowStorageName = "Disk 1" });
        WideModel.StorageGroupCollection = Sample(new GroupInfo { ShowGroupID = "sg1", ShowGroupName = "Storage group" });
        // The handler is set before SetDetailData and only sets the confirmation label text.
        Detail.ServicePlanDetailEventHandler = (s, a) => SavedLabel.Text = "Service plan saved.";
        // Passes a new, empty ServicePlanCollection, which declares no members.
        Detail.SetDetailData(new ServicePlanCollection());
    }

    /// <summary>
    /// Copies the params array into a new ObservableCollection, so Sample(a, b) gives Count 2 and a
    /// call with no arguments gives an empty list.
    /// </summary>
    private static ObservableCollection<T> Sample<T>(params T[] items)
    {
        return new ObservableCollection<T>(items);
    }
}
