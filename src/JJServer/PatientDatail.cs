using System.Collections.Generic;
using Newtonsoft.Json;

namespace JJServer
{
    // One label for the labeller: bqtype 1 = label and dispense the tube, 2 = label only.
    public class jyData
    {
        public string sgname;
        public string Barcode;
        public string itemInfo;
        public string sgxx;
        public int bqtype;
    }

    public class Patient_Info
    {
        public string CardNo;
        public string Name;
        public string Sex;
        public string Age;
        public string BedNo;
    }

    // What one send to the labeller carries; OrginDatas (the records) stay in the program.
    public class PatientDatail
    {
        public int ID;
        public Patient_Info PatientInfo;
        public List<jyData> jyDatas;
        [JsonIgnore]
        public List<OrginData> OrginDatas;
        public int ItemCount;
        public int RecpCount;
    }

    // A trans_history record as printed; field order is the local table's column order.
    public class OrginData
    {
        public string PatID, PatName, PatAge, PatSex, Barcode, Tuble, ItemName, ItemCount, ItemType,
            DoDept, OprDept, OprTime, PrintTime, ItemStatus, ItemsDetails, PrinterDev;
    }
}
