// Namespaces that the program's files name in a using directive but from which nothing is used.
// Each is declared empty so that those directives resolve. Do not add GarmeDor.ApplicationGeneral,
// GarmeDor.ApplicationObjectWrapper or GarmeDor.PointsOnACanvas.ApplicationGeneral: inside the
// GarmeDor namespaces they would hide the global ApplicationGeneral and ApplicationObjectWrapper.

namespace ApplicationGeneral.DAO { }
namespace ApplicationGuiFunctionallityWrapper { }
namespace ApplicationOperations { }
namespace ApplicationPrimaryGeneral { }
namespace ApplicationPrimaryOperations { }
namespace ApplicationPrimaryOperations.DAO { }
namespace ApplicationPrimaryUserControls { }
namespace ApplicationPrimaryWrapper { }
namespace ApplicationPrimaryWrapper.PrimaryUserControls { }

namespace GarmeDor.ApplicationPrimaryGeneral { }
namespace GarmeDor.ApplicationPrimaryOperations { }
namespace GarmeDor.ApplicationPrimaryWrapper { }
namespace GarmeDor.OperationsCommonLibrary.OperationsGeneral { }

namespace GarmeDor.PointsOnACanvas.Business { }
namespace GarmeDor.PointsOnACanvas.Code.OldCode { }
namespace GarmeDor.PointsOnACanvas.Code.Functionality.ShapesCode { }
namespace GarmeDor.PointsOnACanvas.Code.Functionality.PropertiesCode { }
namespace GarmeDor.PointsOnACanvas.Code.Functionality.Operations { }
namespace GarmeDor.PointsOnACanvas.Code.Functionality.OfflineGithub { }
namespace GarmeDor.PointsOnACanvas.Code.Functionality.Objects { }
namespace GarmeDor.PointsOnACanvas.Code.ExtensionCode.TypeExtensions { }
namespace GarmeDor.PointsOnACanvas.Code.ExtensionCode.SimpleExtensionMethods { }
namespace GarmeDor.PointsOnACanvas.Code.ExtensionCode.ObjectExtension { }
namespace GarmeDor.PointsOnACanvas.Code.ExtensionCode.CommonUsedFunction { }

namespace GarmeDor.PrimaryProjects.ControlGeneral { }
namespace GarmeDor.PrimaryProjects.ControlOperations { }
namespace GarmeDor.PrimaryProjects.ObjectOperations { }
namespace GarmeDor.PrimaryProjects.UserControls { }
namespace GarmeDor.PrimaryProjects.XplConvolution { }
namespace GarmeDor.PrimaryProjects.XplInstance { }
