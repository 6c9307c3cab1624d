namespace SELRANO.Assets.Clients.v1_5 {
	using System.Runtime.Serialization;

	/// <summary>
	/// Defines the enum <see cref="Unit"/>.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum Unit {
		[EnumMember(Value = "ampere")]
		Ampere = 0,

		[EnumMember(Value = "candela")]
		Candela = 1,

		[EnumMember(Value = "kelvin")]
		Kelvin = 2,

		[EnumMember(Value = "kilogram")]
		Kilogram = 3,

		[EnumMember(Value = "metre")]
		Metre = 4,

		[EnumMember(Value = "mole")]
		Mole = 5,

		[EnumMember(Value = "second")]
		Second = 6,

		[EnumMember(Value = "centimetre")]
		Centimetre = 7,

		[EnumMember(Value = "gram")]
		Gram = 8,

		[EnumMember(Value = "kilowatt")]
		Kilowatt = 9,

		[EnumMember(Value = "megawatt")]
		Megawatt = 10,

		[EnumMember(Value = "litre")]
		Litre = 11,

		[EnumMember(Value = "cubicMetre")]
		CubicMetre = 12,

		[EnumMember(Value = "coulomb")]
		Coulomb = 13,

		[EnumMember(Value = "radian")]
		Radian = 14,

		[EnumMember(Value = "newton")]
		Newton = 15,

	}

}
