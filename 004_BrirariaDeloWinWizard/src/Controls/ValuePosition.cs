/*
 * Two placement choices, Under and Right, with no logic attached.
 */
namespace Briraria.Delo.WinWizard.Controls
{
  public enum ValuePosition
  {
    Under,
    Right
  }
}
