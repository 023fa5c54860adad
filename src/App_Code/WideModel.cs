/*
 * Holds application-wide lookup lists of inventory items, each item a pair of string ID and
 * display name, in static ObservableCollection fields that a page fills and other code can read.
 * Because the fields are static, every request and user in the application domain shares the same
 * instances, and each field stays null until something assigns it. Network groups reuse the
 * NetworkInfo pair, and host groups and storage groups share GroupInfo.
 */
using System.Collections.ObjectModel;

namespace LegatoVDI_Web.Model
{
    public static class WideModel
    {
        public static ObservableCollection<CollectionInfo> CollectionInfoCollection;
        public static ObservableCollection<IPpoolInfo> IPpoolCollection;
        public static ObservableCollection<TemplateInfo> TemplateCollection;
        public static ObservableCollection<NetworkInfo> NetworkCollection;
        /// <summary>
        /// Uses the same item type as NetworkCollection, so group entries and single-network
        /// entries differ only by the field that holds them.
        /// </summary>
        public static ObservableCollection<NetworkInfo> NetworkGroupCollection;
        public static ObservableCollection<HostInfo> HostCollection;
        public static ObservableCollection<GroupInfo> HostGroupCollection;
        public static ObservableCollection<StorageInfo> StorageCollection;
        public static ObservableCollection<GroupInfo> StorageGroupCollection;
    }

    public class CollectionInfo
    {
        public string CollectionID { get; set; }
        public string CollectionName { get; set; }
    }

    public class IPpoolInfo
    {
        public string ShowIPID { get; set; }
        public string ShowName { get; set; }
    }

    public class TemplateInfo
    {
        public string ShowTemplateID { get; set; }
        public string ShowName { get; set; }
    }

    public class NetworkInfo
    {
        public string NetworkID { get; set; }
        public string NetworkName { get; set; }
    }

    public class HostInfo
    {
        public string ShowHostID { get; set; }
        public string ShowHostName { get; set; }
    }

    public class StorageInfo
    {
        public string ShowStorageID { get; set; }
        public string ShowStorageName { get; set; }
    }

    public class GroupInfo
    {
        public string ShowGroupID { get; set; }
        public string ShowGroupName { get; set; }
    }
}
