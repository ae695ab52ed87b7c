// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class FormState { public void Maximize(System.Windows.Forms.Form f){} public void Restore(System.Windows.Forms.Form f){} }
}
