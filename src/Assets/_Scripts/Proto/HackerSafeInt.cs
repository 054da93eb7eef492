using ProtoBuf;
using System;

//////////////////////////////////////////////////////////////////////////
// int kept in memory only in hidden form, so that a memory scanner
// cannot find it; the save file holds the plain value
//////////////////////////////////////////////////////////////////////////

[ProtoContract]
public class HackerSafeInt
{
	private static readonly int _Key = new Random().Next();

	private int hiddenValue;

	public HackerSafeInt() : this(0) {}

	public HackerSafeInt(int _value)
	{
		Value = _value;
	}

	[ProtoMember(1)]
	public int Value
	{
		get { return hiddenValue ^ _Key; }
		set { hiddenValue = value ^ _Key; }
	}
}
