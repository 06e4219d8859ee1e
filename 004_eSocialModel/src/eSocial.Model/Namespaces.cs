// Namespaces importados por 003/005 dos quais nada é usado. Um namespace sem tipos não existe
// para quem referencia o assembly, por isso cada um leva um tipo interno vazio.

namespace eSocial.Model.Entidades
{
    internal interface IMarcador { }
}

namespace eSocial.Model.Exceptions
{
    internal interface IMarcador { }
}

namespace eSocial.Model.Geradores
{
    internal interface IMarcador { }
}

namespace eSocial.Model.ModuloSeguranca
{
    internal interface IMarcador { }
}

namespace eSocial.Model.ResultadosWebService
{
    internal interface IMarcador { }
}

namespace eSocial.Model.Transmissoes
{
    internal interface IMarcador { }
}

namespace eSocial.Model.Eventos.S1210
{
    internal interface IMarcador { }
}

namespace eSocial.Model.Eventos.S2298
{
    internal interface IMarcador { }
}

namespace eSocial.Model.Eventos.Tabelas
{
    internal interface IMarcador { }
}
