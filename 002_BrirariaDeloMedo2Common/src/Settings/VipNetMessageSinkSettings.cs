using System;
using System.Xml.Serialization;

namespace Briraria.Delo.Medo2.Common.Settings
{
	/// <summary>
	/// Настройки для приёмника сообщений по ViPNet
	/// </summary>
	[Serializable]
	public class VipNetMessageSinkSettings : BaseMessageSinkSettings
	{
	}
}
