using System.Windows.Forms;
using MelvoRio.IP20;
using MelvoRio.IP20.Data;

namespace MelvoRio
{
    // The product-side windows that the program opens by name and whose own files are not in
    // the tree: each is the plain window over the table its callers name (TableWindow). The
    // static LoadData methods are what the transfer dialog calls after it received that table.

    /// <summary>Categories (TAB_CATEGORY_A).</summary>
    public class Frm_Category : TableWindow
    {
        public Frm_Category() : base(CommonData.Table_Category, "_ID", "Category")
        {
        }

        public Frm_Category(BaseForm owner) : this()
        {
        }

        public static void LoadData()
        {
            ReloadOpen<Frm_Category>();
        }
    }

    /// <summary>Products of the TAB_PRODUCT table, imported and exported by Frm_Product_InOut.</summary>
    public class Frm_Product : TableWindow
    {
        public Frm_Product() : base("TAB_PRODUCT", "_ID", "Product")
        {
            btn_InOut.Visible = true;
        }

        protected override void OpenInOut()
        {
            Frm_Product_InOut frm = new Frm_Product_InOut();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormClosed += (s, e) => Reload();
            frm.Show(this);
        }

        public static void LoadData(int page)
        {
            ReloadOpen<Frm_Product>();
        }
    }

    /// <summary>Goods (GOODS), imported and exported by Frm_Product_InOut1.</summary>
    public class Frm_Product_1 : TableWindow
    {
        public Frm_Product_1() : base("GOODS", "_ID", "Product")
        {
            btn_InOut.Visible = true;
        }

        protected override void OpenInOut()
        {
            Frm_Product_InOut1 frm = new Frm_Product_InOut1();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        }

        public static void LoadData()
        {
            ReloadOpen<Frm_Product_1>();
        }
    }

    /// <summary>Clients (COMPANY).</summary>
    public class Frm_Client : TableWindow
    {
        public Frm_Client() : base("COMPANY", "_ID", "Client")
        {
        }

        public static void LoadData()
        {
            ReloadOpen<Frm_Client>();
        }
    }

    /// <summary>Tax rates (TAB_TAX).</summary>
    public class Frm_TaxRate : TableWindow
    {
        public Frm_TaxRate() : base("TAB_TAX", "_ID", "Tax")
        {
        }

        public static void LoadData()
        {
            ReloadOpen<Frm_TaxRate>();
        }
    }

    /// <summary>Key groups (TABKEYGROUP).</summary>
    public class Frm_Groups : TableWindow
    {
        public Frm_Groups() : base("TABKEYGROUP", "_ID", "Groups")
        {
        }

        public static void LoadData()
        {
            ReloadOpen<Frm_Groups>();
        }
    }

    /// <summary>IP20 tares (IP_Tare, keyed by tare code), imported and exported by IP_TareInOut.</summary>
    public class IP_Tare : TableWindow
    {
        public IP_Tare() : base(CommonData.T_IP_Tare, IP20.Ixnenor.Model.ModelTare.C_TareCode._name, "Tare")
        {
            btn_InOut.Visible = true;
        }

        protected override void EnsureTable()
        {
            CommonData.CreateTable(TableName);
        }

        protected override void OpenInOut()
        {
            IP_TareInOut frm = new IP_TareInOut(this);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        }
    }

    /// <summary>IP20 taxes (t_Tax, keyed by C00, the ID).</summary>
    public class IP_Tax : TableWindow
    {
        public IP_Tax() : base(CommonData.Table_Tax, "C00", "Tax")
        {
        }

        protected override void EnsureTable()
        {
            CommonData.CreateTable(TableName);
        }
    }

    /// <summary>IP20 preset prices (t_PresetPrice, keyed by C00, the key number).</summary>
    public class IP_Price : TableWindow
    {
        public IP_Price() : base(CommonData.Table_PresetPrice, "C00", "Price")
        {
        }

        protected override void EnsureTable()
        {
            CommonData.CreateTable(TableName);
        }
    }

    /// <summary>
    /// The goods data window, of which the tree keeps only what its dialogs write: the trace
    /// fields ticked in Frm_Trace ("1" or "0") and the input set of Frm_InputSet.
    /// </summary>
    public class Frm_Product_Data_1 : Form
    {
        public static string Client = "0";
        public static string id1 = "0", id2 = "0", id3 = "0", id4 = "0", id5 = "0", id6 = "0", id7 = "0", id8 = "0", id9 = "0", id10 = "0";
        public static string pro_description_input_set = "";
    }

    /// <summary>
    /// The ticket-list report, of which the tree keeps only the ticket-number range that
    /// Frm_ListNum writes.
    /// </summary>
    public class Frm_Report1 : Form
    {
        public static string listnumFrom = "";
        public static string listnumTo = "";
    }
}
