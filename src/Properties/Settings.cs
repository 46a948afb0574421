/*
 * Extends the generated settings class so that Save writes every property value.
 */
using System.Configuration;

namespace Lavandula.Properties
{
	internal sealed partial class Settings
	{
		//既定値のままの設定も値を書き込む（Monoは既定値の設定を空で保存し、次回の起動で空の値を読むため）
		public override void Save()
		{
			foreach (SettingsPropertyValue vValue in this.PropertyValues)
			{
				// Assigning the value marks it as changed and no longer default, so the provider
				// writes it out.
				vValue.PropertyValue = vValue.PropertyValue;
			}
			base.Save();
		}
	}
}
