// Stand-in: empty namespaces of libraries that the files import and use nothing from.
// Each using line of the first commit stays; these declarations only let it resolve.
namespace BaseLibNet2020 { }
namespace SirioCommon { }
namespace Plot2014 { }
namespace NXLicense { }
namespace AutoFieldsControl { }
namespace DevExpress.Utils.Extensions { }
namespace DevExpress.Utils.Menu { }
namespace DevExpress.XtraEditors.DXErrorProvider { }
namespace DevExpress.XtraTab { }
namespace DevExpress.Data.ExpressionEditor { }
