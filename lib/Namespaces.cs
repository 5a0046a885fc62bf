// Framework: namespaces the module's files name in using lines but take no class from (yet).
namespace Events { }
namespace Constants.Graos { }
namespace Facilities.Classes.Graos { }
namespace Facilities.Conversors { }
namespace Facilities.Validacao { }
namespace Presentation.Infra.Message { }
namespace FensaFen.Update { }
namespace PelvoVo.Views { }
