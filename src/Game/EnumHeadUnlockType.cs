/*
 * Ways a head icon is unlocked, numbered 0 to 8. none is the default.
 */
namespace Game
{
public	enum EnumHeadUnlockType : int
	{
		none =0,
		dian_zan =1,
		pai_zhuan =2,
		vip =3,
		money =4,
		gold =5,
		accmulate_login_day =6,
		card =7,
		vip_achi = 8,
	};
}
