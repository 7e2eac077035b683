// Names the program uses for parts that stand elsewhere under other names, and the namespaces
// that its files name only in using directives.

namespace PELLERIA_LM
{
    /// <summary>The licence manager of LicenseManagement under the name MDIParent1 uses.</summary>
    public class lm : LicenseManagement.LicenseManager
    {
    }
}

namespace PELLERIALicenceManager { }
namespace PELLERIADateTimeTextBox { }
namespace PELLERIANumericTextBoxColumn { }
namespace PELLERIADataGridViewDateTimeColumn { }
namespace PELLERIAControls { }
namespace tt.DAL { }
namespace tt.Screen { }
namespace tt.Reports { }
namespace pelleria.com.au.ui.Application { }
namespace pelleria.com.au.dac { }
namespace pelleria.com.au.controls.Controls { }
namespace pelleria.com.au.classes { }
namespace pelleria.com.au.assets { }
