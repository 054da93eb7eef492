using UnityEngine;
using ProtoBuf;

//////////////////////////////////////////////////////////////////////////
// serializable form of a 2D position in save data
//////////////////////////////////////////////////////////////////////////

[ProtoContract]
public struct float2
{
	[ProtoMember(1)]
	public float x;

	[ProtoMember(2)]
	public float y;

	public static explicit operator float2(Vector2 _vector)
	{
		return new float2 { x = _vector.x, y = _vector.y };
	}
}
