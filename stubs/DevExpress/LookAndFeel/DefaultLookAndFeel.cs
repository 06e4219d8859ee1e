// Substituto da biblioteca DevExpress (aparência): só os membros que o programa chama, sobre o System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    /// <summary>Aparência escolhida (o tema fica só registrado: os controles usam o visual do WinForms).</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "DevExpress Style";

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer inContainer)
        {
            inContainer?.Add(this);
        }

        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
