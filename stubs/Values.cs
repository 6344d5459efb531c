// Stand-in for the UI runtime's value types, attributes and enums: only what src/ uses.
namespace Sybase.PowerBuilder {
	using System;

	public class PBInt {
		public readonly int Value;
		public PBInt(int value) { Value = value; }
	}

	public class PBLong {
		public readonly int Value;
		public PBLong(int value) { Value = value; }
		public static implicit operator PBLong(int value) { return new PBLong(value); }
	}

	public class PBString {
		public readonly string Value;
		public PBString(string value) { Value = value; }
	}

	public class PBBoolean {
		public readonly bool Value;
		public PBBoolean(bool value) { Value = value; }
	}

	public enum PBFontCharSet { Ansi }
	public enum PBFontPitch { Variable }
	public enum PBFontFamily { Swiss }

	public class PBFontCharSetValue {
		public readonly PBFontCharSet Value;
		public PBFontCharSetValue(PBFontCharSet value) { Value = value; }
	}

	public class PBFontPitchValue {
		public readonly PBFontPitch Value;
		public PBFontPitchValue(PBFontPitch value) { Value = value; }
	}

	public class PBFontFamilyValue {
		public readonly PBFontFamily Value;
		public PBFontFamilyValue(PBFontFamily value) { Value = value; }
	}

	public enum PBGroupType { Application, Window }
	public enum VariableTypeKind { GlobalVariable, GlobalWindowVariable }
	public enum PBEventTokens { PBM_BNCLICKED }

	public class PBFieldInfoCollectionAttribute : Attribute {
		public PBFieldInfoCollectionAttribute(params object[] fields) { }
	}

	public class PBGroupAttribute : Attribute {
		public PBGroupAttribute(string name, PBGroupType type, params object[] info) { }
	}

	public class PBVariableAttribute : Attribute {
		public PBVariableAttribute(VariableTypeKind kind, params object[] info) { }
	}

	public class PBEventAttribute : Attribute {
		public PBEventAttribute(string name) { }
	}

	public class PBEventTokenAttribute : Attribute {
		public PBEventTokenAttribute(PBEventTokens token) { }
	}
}
