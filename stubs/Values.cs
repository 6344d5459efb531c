// Stand-in for the UI runtime's value types, attributes and enums: only what src/ uses.
namespace Sybase.PowerBuilder {
	using System;

	public class PBValue<T> {
		public readonly T Value;
		public PBValue(T value) { Value = value; }
	}

	public class PBInt : PBValue<int> {
		public PBInt(int value) : base(value) { }
	}

	public class PBLong : PBValue<int> {
		public PBLong(int value) : base(value) { }
		public static implicit operator PBLong(int value) { return new PBLong(value); }
	}

	public class PBString : PBValue<string> {
		public PBString(string value) : base(value) { }
	}

	public class PBBoolean : PBValue<bool> {
		public PBBoolean(bool value) : base(value) { }
	}

	public enum PBFontCharSet { Ansi }
	public enum PBFontPitch { Variable }
	public enum PBFontFamily { Swiss }

	public class PBFontCharSetValue : PBValue<PBFontCharSet> {
		public PBFontCharSetValue(PBFontCharSet value) : base(value) { }
	}

	public class PBFontPitchValue : PBValue<PBFontPitch> {
		public PBFontPitchValue(PBFontPitch value) : base(value) { }
	}

	public class PBFontFamilyValue : PBValue<PBFontFamily> {
		public PBFontFamilyValue(PBFontFamily value) : base(value) { }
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
