using System;
using System.Xml.Serialization;

using Elevate.ElevateDB.Data;

namespace ClinicOffice
{
	/// <summary>
	/// Тип внешнего ключа удаления записи
	/// </summary>
	public enum eConstraintAction
	{
		/// <summary>
		/// None is the default value of the enum, so an unset eConstraintAction field means no
		/// action on linked records.
		/// </summary>
		None,
		SetNull,
		/// <summary>
		/// Cascade deletes linked records along with the deleted one.
		/// </summary>
		Cascade,
		Restrict
	}
	/// <summary>
	/// Флаг включения контра.
	/// </summary>
	[Flags]
	public enum ePerType
	{
		/// <summary>
		/// Клиент.
		/// </summary>
		Patient = 0x00000001,
		/// <summary>
		/// Контрагент.
		/// </summary>
		Contact = 0x00000002,
		/// <summary>
		/// Работник.
		/// </summary>
		Staff = 0x00000004,
		/// <summary>
		/// Лечащий врач.
		/// </summary>
		Practitioner = 0x00000008
	}
}
