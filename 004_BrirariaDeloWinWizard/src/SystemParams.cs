/*
 * Six named keys collected in a plain enum, without behavior.
 */
namespace Briraria.Delo.WinWizard
{
  public enum SystemParams
  {
    DialogCaption,
    GLOBALCONFIGURATION,
    CONFIGONLYFILE,
    ADDINASSEMBLIES,
    DEFAULT,
    PageIndex
  }
}
