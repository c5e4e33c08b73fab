using System;
using Android.Runtime;

namespace Com.Lib {

// Metadata.xml XPath class reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']"
[global::Android.Runtime.Register ("com/lib/EFUN_ERROR", DoNotGenerateAcw=true)]
public class EFUN_ERROR : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='APP_TYPE_ERROR']"
	[Register ("APP_TYPE_ERROR")]
	public const int AppTypeError = -201119;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='AUTHCODE_ERROR']"
	[Register ("AUTHCODE_ERROR")]
	public const int AuthcodeError = -2011121;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_COMFIRMPWD_FORMAT_NOT_CORRECT']"
	[Register ("EE_ACCOUNT_COMFIRMPWD_FORMAT_NOT_CORRECT")]
	public const int EeAccountComfirmpwdFormatNotCorrect = -604019;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_COMFIRMPWD_IS_EMPTY']"
	[Register ("EE_ACCOUNT_COMFIRMPWD_IS_EMPTY")]
	public const int EeAccountComfirmpwdIsEmpty = -604015;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_DECRYPT_ERROR']"
	[Register ("EE_ACCOUNT_DECRYPT_ERROR")]
	public const int EeAccountDecryptError = -65009;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_DEVICE_ALREADY_EXSIT']"
	[Register ("EE_ACCOUNT_DEVICE_ALREADY_EXSIT")]
	public const int EeAccountDeviceAlreadyExsit = -604101;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_EMAIL_IS_EXIST']"
	[Register ("EE_ACCOUNT_EMAIL_IS_EXIST")]
	public const int EeAccountEmailIsExist = -604023;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_EMAIL_NOT_EXIST']"
	[Register ("EE_ACCOUNT_EMAIL_NOT_EXIST")]
	public const int EeAccountEmailNotExist = -604024;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_HTTP_USERNAME_PWD_ERROR']"
	[Register ("EE_ACCOUNT_HTTP_USERNAME_PWD_ERROR")]
	public const int EeAccountHttpUsernamePwdError = -604000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_MESSAGE_TIME_MORE_THAN_THREE']"
	[Register ("EE_ACCOUNT_MESSAGE_TIME_MORE_THAN_THREE")]
	public const int EeAccountMessageTimeMoreThanThree = -604402;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_MODIFY_PASSWORD_ERROR']"
	[Register ("EE_ACCOUNT_MODIFY_PASSWORD_ERROR")]
	public const int EeAccountModifyPasswordError = -604027;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_OLD_PASSWORD_ERROR']"
	[Register ("EE_ACCOUNT_OLD_PASSWORD_ERROR")]
	public const int EeAccountOldPasswordError = -604026;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_PASSWORD_FORMAT_NOT_CORRECT']"
	[Register ("EE_ACCOUNT_PASSWORD_FORMAT_NOT_CORRECT")]
	public const int EeAccountPasswordFormatNotCorrect = -604018;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_PASSWORD_IS_EMPTY']"
	[Register ("EE_ACCOUNT_PASSWORD_IS_EMPTY")]
	public const int EeAccountPasswordIsEmpty = -604014;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_PASSWORD_NOT_SAME']"
	[Register ("EE_ACCOUNT_PASSWORD_NOT_SAME")]
	public const int EeAccountPasswordNotSame = -604011;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_PHONE_FORMAT_NOT_CORRECT']"
	[Register ("EE_ACCOUNT_PHONE_FORMAT_NOT_CORRECT")]
	public const int EeAccountPhoneFormatNotCorrect = -604020;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_PHONE_IS_EMPTY']"
	[Register ("EE_ACCOUNT_PHONE_IS_EMPTY")]
	public const int EeAccountPhoneIsEmpty = -604016;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_PHONE_IS_EXIST']"
	[Register ("EE_ACCOUNT_PHONE_IS_EXIST")]
	public const int EeAccountPhoneIsExist = -604021;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_PHONE_NOT_EXSIT']"
	[Register ("EE_ACCOUNT_PHONE_NOT_EXSIT")]
	public const int EeAccountPhoneNotExsit = -604022;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_USERNAME_FORMAT_NOT_CORRECT']"
	[Register ("EE_ACCOUNT_USERNAME_FORMAT_NOT_CORRECT")]
	public const int EeAccountUsernameFormatNotCorrect = -604017;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_USERNAME_HAS_BEEN_REGISTERED']"
	[Register ("EE_ACCOUNT_USERNAME_HAS_BEEN_REGISTERED")]
	public const int EeAccountUsernameHasBeenRegistered = -604012;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_USERNAME_IS_EMPTY']"
	[Register ("EE_ACCOUNT_USERNAME_IS_EMPTY")]
	public const int EeAccountUsernameIsEmpty = -604013;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_USERNAME_PWD_ERROR']"
	[Register ("EE_ACCOUNT_USERNAME_PWD_ERROR")]
	public const int EeAccountUsernamePwdError = -604034;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_USER_NOT_EXSIT']"
	[Register ("EE_ACCOUNT_USER_NOT_EXSIT")]
	public const int EeAccountUserNotExsit = -604025;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ACCOUNT_VERIFICATION_CODE_ERROR']"
	[Register ("EE_ACCOUNT_VERIFICATION_CODE_ERROR")]
	public const int EeAccountVerificationCodeError = -604010;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CANCEL_DEV_PUBLIC_CODE']"
	[Register ("EE_AS_CANCEL_DEV_PUBLIC_CODE")]
	public const int EeAsCancelDevPublicCode = -211100;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CANCEL_SHARE_VIDEO_CODE']"
	[Register ("EE_AS_CANCEL_SHARE_VIDEO_CODE")]
	public const int EeAsCancelShareVideoCode = -211200;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_CODE_FOR_EMAIL']"
	[Register ("EE_AS_CHECK_CODE_FOR_EMAIL")]
	public const int EeAsCheckCodeForEmail = -213400;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_CODE_FOR_EMAIL1']"
	[Register ("EE_AS_CHECK_CODE_FOR_EMAIL1")]
	public const int EeAsCheckCodeForEmail1 = -213402;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_CODE_FOR_EMAIL2']"
	[Register ("EE_AS_CHECK_CODE_FOR_EMAIL2")]
	public const int EeAsCheckCodeForEmail2 = -213403;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_CODE_FOR_EMAIL3']"
	[Register ("EE_AS_CHECK_CODE_FOR_EMAIL3")]
	public const int EeAsCheckCodeForEmail3 = -213407;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_CODE_FOR_EMAIL4']"
	[Register ("EE_AS_CHECK_CODE_FOR_EMAIL4")]
	public const int EeAsCheckCodeForEmail4 = -213414;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_PWD_CODE1']"
	[Register ("EE_AS_CHECK_PWD_CODE1")]
	public const int EeAsCheckPwdCode1 = -210602;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_PWD_CODE2']"
	[Register ("EE_AS_CHECK_PWD_CODE2")]
	public const int EeAsCheckPwdCode2 = -210603;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_PWD_CODE3']"
	[Register ("EE_AS_CHECK_PWD_CODE3")]
	public const int EeAsCheckPwdCode3 = -210607;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_PWD_CODE4']"
	[Register ("EE_AS_CHECK_PWD_CODE4")]
	public const int EeAsCheckPwdCode4 = -210614;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_PWD_STRENGTH_CODE']"
	[Register ("EE_AS_CHECK_PWD_STRENGTH_CODE")]
	public const int EeAsCheckPwdStrengthCode = -212900;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_PWD_STRENGTH_CODE1']"
	[Register ("EE_AS_CHECK_PWD_STRENGTH_CODE1")]
	public const int EeAsCheckPwdStrengthCode1 = -212901;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_PWD_STRENGTH_CODE2']"
	[Register ("EE_AS_CHECK_PWD_STRENGTH_CODE2")]
	public const int EeAsCheckPwdStrengthCode2 = -212903;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_PWD_STRENGTH_CODE3']"
	[Register ("EE_AS_CHECK_PWD_STRENGTH_CODE3")]
	public const int EeAsCheckPwdStrengthCode3 = -212910;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_USER_REGISTE_CODE']"
	[Register ("EE_AS_CHECK_USER_REGISTE_CODE")]
	public const int EeAsCheckUserRegisteCode = -213700;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_USER_REGISTE_CODE1']"
	[Register ("EE_AS_CHECK_USER_REGISTE_CODE1")]
	public const int EeAsCheckUserRegisteCode1 = -213702;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_USER_REGISTE_CODE2']"
	[Register ("EE_AS_CHECK_USER_REGISTE_CODE2")]
	public const int EeAsCheckUserRegisteCode2 = -213703;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CHECK_USER_REGISTE_CODE3']"
	[Register ("EE_AS_CHECK_USER_REGISTE_CODE3")]
	public const int EeAsCheckUserRegisteCode3 = -213706;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_CREATE_USER_PHOTOS_CODE']"
	[Register ("EE_AS_CREATE_USER_PHOTOS_CODE")]
	public const int EeAsCreateUserPhotosCode = -212300;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_DELETE_PHOTOS_CODE']"
	[Register ("EE_AS_DELETE_PHOTOS_CODE")]
	public const int EeAsDeletePhotosCode = -212800;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_DELETE_PHOTO_CODE']"
	[Register ("EE_AS_DELETE_PHOTO_CODE")]
	public const int EeAsDeletePhotoCode = -212700;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_DELETE_SHORT_VIDEO_CODE']"
	[Register ("EE_AS_DELETE_SHORT_VIDEO_CODE")]
	public const int EeAsDeleteShortVideoCode = -212000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_DEV_REGISTER_CODE']"
	[Register ("EE_AS_DEV_REGISTER_CODE")]
	public const int EeAsDevRegisterCode = -211300;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_EDIT_PHOTO_INFO_CODE']"
	[Register ("EE_AS_EDIT_PHOTO_INFO_CODE")]
	public const int EeAsEditPhotoInfoCode = -212500;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_EDIT_SHORT_VIDEO_INFO_CODE']"
	[Register ("EE_AS_EDIT_SHORT_VIDEO_INFO_CODE")]
	public const int EeAsEditShortVideoInfoCode = -211900;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_EDIT_USER_PHOTOS_CODE']"
	[Register ("EE_AS_EDIT_USER_PHOTOS_CODE")]
	public const int EeAsEditUserPhotosCode = -213900;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_EIDIT_PWD_CODE0']"
	[Register ("EE_AS_EIDIT_PWD_CODE0")]
	public const int EeAsEiditPwdCode0 = -210300;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_EIDIT_PWD_CODE1']"
	[Register ("EE_AS_EIDIT_PWD_CODE1")]
	public const int EeAsEiditPwdCode1 = -210302;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_EIDIT_PWD_CODE2']"
	[Register ("EE_AS_EIDIT_PWD_CODE2")]
	public const int EeAsEiditPwdCode2 = -210303;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_EIDIT_PWD_CODE3']"
	[Register ("EE_AS_EIDIT_PWD_CODE3")]
	public const int EeAsEiditPwdCode3 = -210311;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_EIDIT_PWD_CODE4']"
	[Register ("EE_AS_EIDIT_PWD_CODE4")]
	public const int EeAsEiditPwdCode4 = -210313;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_EIDIT_PWD_CODE5']"
	[Register ("EE_AS_EIDIT_PWD_CODE5")]
	public const int EeAsEiditPwdCode5 = -210315;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_FORGET_PWD_CODE1']"
	[Register ("EE_AS_FORGET_PWD_CODE1")]
	public const int EeAsForgetPwdCode1 = -210402;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_FORGET_PWD_CODE2']"
	[Register ("EE_AS_FORGET_PWD_CODE2")]
	public const int EeAsForgetPwdCode2 = -210403;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_FORGET_PWD_CODE3']"
	[Register ("EE_AS_FORGET_PWD_CODE3")]
	public const int EeAsForgetPwdCode3 = -210405;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_FORGET_PWD_CODE4']"
	[Register ("EE_AS_FORGET_PWD_CODE4")]
	public const int EeAsForgetPwdCode4 = -210410;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_FORGET_PWD_CODE5']"
	[Register ("EE_AS_FORGET_PWD_CODE5")]
	public const int EeAsForgetPwdCode5 = -210414;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_FORGET_PWD_CODE6']"
	[Register ("EE_AS_FORGET_PWD_CODE6")]
	public const int EeAsForgetPwdCode6 = -210416;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_FORGET_PWD_CODE7']"
	[Register ("EE_AS_FORGET_PWD_CODE7")]
	public const int EeAsForgetPwdCode7 = -210417;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_GET_COMMENT_LIST_CODE']"
	[Register ("EE_AS_GET_COMMENT_LIST_CODE")]
	public const int EeAsGetCommentListCode = -211500;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_GET_PHOTO_LIST_CODE']"
	[Register ("EE_AS_GET_PHOTO_LIST_CODE")]
	public const int EeAsGetPhotoListCode = -212600;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_GET_PUBLIC_DEV_LIST_CODE']"
	[Register ("EE_AS_GET_PUBLIC_DEV_LIST_CODE")]
	public const int EeAsGetPublicDevListCode = -210700;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_GET_SHARE_DEV_LIST_CODE']"
	[Register ("EE_AS_GET_SHARE_DEV_LIST_CODE")]
	public const int EeAsGetShareDevListCode = -210800;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_GET_SHORT_VIDEO_LIST_CODE']"
	[Register ("EE_AS_GET_SHORT_VIDEO_LIST_CODE")]
	public const int EeAsGetShortVideoListCode = -211800;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_GET_USER_PHOTOS_LIST_CODE']"
	[Register ("EE_AS_GET_USER_PHOTOS_LIST_CODE")]
	public const int EeAsGetUserPhotosListCode = -212200;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_GET_VIDEO_INFO_CODE']"
	[Register ("EE_AS_GET_VIDEO_INFO_CODE")]
	public const int EeAsGetVideoInfoCode = -211600;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_LOGIN_CODE']"
	[Register ("EE_AS_LOGIN_CODE")]
	public const int EeAsLoginCode = -210200;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_LOGIN_CODE0']"
	[Register ("EE_AS_LOGIN_CODE0")]
	public const int EeAsLoginCode0 = -210201;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_LOGIN_CODE1']"
	[Register ("EE_AS_LOGIN_CODE1")]
	public const int EeAsLoginCode1 = -210202;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_LOGIN_CODE2']"
	[Register ("EE_AS_LOGIN_CODE2")]
	public const int EeAsLoginCode2 = -210203;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_LOGIN_CODE3']"
	[Register ("EE_AS_LOGIN_CODE3")]
	public const int EeAsLoginCode3 = -210210;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_PHONE_CODE']"
	[Register ("EE_AS_PHONE_CODE")]
	public const int EeAsPhoneCode = -210000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_PHONE_CODE0']"
	[Register ("EE_AS_PHONE_CODE0")]
	public const int EeAsPhoneCode0 = -210002;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_PHONE_CODE1']"
	[Register ("EE_AS_PHONE_CODE1")]
	public const int EeAsPhoneCode1 = -210003;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_PHONE_CODE2']"
	[Register ("EE_AS_PHONE_CODE2")]
	public const int EeAsPhoneCode2 = -210004;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_PHONE_CODE3']"
	[Register ("EE_AS_PHONE_CODE3")]
	public const int EeAsPhoneCode3 = -210005;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_PHONE_CODE4']"
	[Register ("EE_AS_PHONE_CODE4")]
	public const int EeAsPhoneCode4 = -210010;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_PHONE_CODE5']"
	[Register ("EE_AS_PHONE_CODE5")]
	public const int EeAsPhoneCode5 = -210017;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTER_CODE']"
	[Register ("EE_AS_REGISTER_CODE")]
	public const int EeAsRegisterCode = -210100;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTER_CODE0']"
	[Register ("EE_AS_REGISTER_CODE0")]
	public const int EeAsRegisterCode0 = -210102;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTER_CODE1']"
	[Register ("EE_AS_REGISTER_CODE1")]
	public const int EeAsRegisterCode1 = -210103;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTER_CODE2']"
	[Register ("EE_AS_REGISTER_CODE2")]
	public const int EeAsRegisterCode2 = -210104;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTER_CODE3']"
	[Register ("EE_AS_REGISTER_CODE3")]
	public const int EeAsRegisterCode3 = -210106;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTER_CODE4']"
	[Register ("EE_AS_REGISTER_CODE4")]
	public const int EeAsRegisterCode4 = -210107;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTER_CODE5']"
	[Register ("EE_AS_REGISTER_CODE5")]
	public const int EeAsRegisterCode5 = -210110;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTE_BY_EMAIL_CODE']"
	[Register ("EE_AS_REGISTE_BY_EMAIL_CODE")]
	public const int EeAsRegisteByEmailCode = -213200;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTE_BY_EMAIL_CODE1']"
	[Register ("EE_AS_REGISTE_BY_EMAIL_CODE1")]
	public const int EeAsRegisteByEmailCode1 = -213202;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTE_BY_EMAIL_CODE2']"
	[Register ("EE_AS_REGISTE_BY_EMAIL_CODE2")]
	public const int EeAsRegisteByEmailCode2 = -213203;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTE_BY_EMAIL_CODE3']"
	[Register ("EE_AS_REGISTE_BY_EMAIL_CODE3")]
	public const int EeAsRegisteByEmailCode3 = -213206;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTE_BY_EMAIL_CODE4']"
	[Register ("EE_AS_REGISTE_BY_EMAIL_CODE4")]
	public const int EeAsRegisteByEmailCode4 = -213207;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTE_BY_EMAIL_CODE5']"
	[Register ("EE_AS_REGISTE_BY_EMAIL_CODE5")]
	public const int EeAsRegisteByEmailCode5 = -213208;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_REGISTE_BY_EMAIL_CODE6']"
	[Register ("EE_AS_REGISTE_BY_EMAIL_CODE6")]
	public const int EeAsRegisteByEmailCode6 = -213210;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_BY_EMAIL']"
	[Register ("EE_AS_RESET_PWD_BY_EMAIL")]
	public const int EeAsResetPwdByEmail = -213500;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_BY_EMAIL1']"
	[Register ("EE_AS_RESET_PWD_BY_EMAIL1")]
	public const int EeAsResetPwdByEmail1 = -213502;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_BY_EMAIL2']"
	[Register ("EE_AS_RESET_PWD_BY_EMAIL2")]
	public const int EeAsResetPwdByEmail2 = -213503;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_BY_EMAIL3']"
	[Register ("EE_AS_RESET_PWD_BY_EMAIL3")]
	public const int EeAsResetPwdByEmail3 = -213513;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_BY_EMAIL4']"
	[Register ("EE_AS_RESET_PWD_BY_EMAIL4")]
	public const int EeAsResetPwdByEmail4 = -213514;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_CODE1']"
	[Register ("EE_AS_RESET_PWD_CODE1")]
	public const int EeAsResetPwdCode1 = -210502;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_CODE2']"
	[Register ("EE_AS_RESET_PWD_CODE2")]
	public const int EeAsResetPwdCode2 = -210503;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_CODE3']"
	[Register ("EE_AS_RESET_PWD_CODE3")]
	public const int EeAsResetPwdCode3 = -210511;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_CODE4']"
	[Register ("EE_AS_RESET_PWD_CODE4")]
	public const int EeAsResetPwdCode4 = -210512;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_CODE5']"
	[Register ("EE_AS_RESET_PWD_CODE5")]
	public const int EeAsResetPwdCode5 = -210514;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_RESET_PWD_CODE6']"
	[Register ("EE_AS_RESET_PWD_CODE6")]
	public const int EeAsResetPwdCode6 = -210513;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SELECT_AUTHCODE_CDOE']"
	[Register ("EE_AS_SELECT_AUTHCODE_CDOE")]
	public const int EeAsSelectAuthcodeCdoe = -212100;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SELECT_AUTHCODE_CDOE1']"
	[Register ("EE_AS_SELECT_AUTHCODE_CDOE1")]
	public const int EeAsSelectAuthcodeCdoe1 = -212104;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_CODE']"
	[Register ("EE_AS_SEND_EMAIL_CODE")]
	public const int EeAsSendEmailCode = -213100;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_CODE1']"
	[Register ("EE_AS_SEND_EMAIL_CODE1")]
	public const int EeAsSendEmailCode1 = -213102;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_CODE2']"
	[Register ("EE_AS_SEND_EMAIL_CODE2")]
	public const int EeAsSendEmailCode2 = -213103;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_CODE4']"
	[Register ("EE_AS_SEND_EMAIL_CODE4")]
	public const int EeAsSendEmailCode4 = -213110;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_FOR_CODE']"
	[Register ("EE_AS_SEND_EMAIL_FOR_CODE")]
	public const int EeAsSendEmailForCode = -213300;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_FOR_CODE1']"
	[Register ("EE_AS_SEND_EMAIL_FOR_CODE1")]
	public const int EeAsSendEmailForCode1 = -213302;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_FOR_CODE3']"
	[Register ("EE_AS_SEND_EMAIL_FOR_CODE3")]
	public const int EeAsSendEmailForCode3 = -213303;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_FOR_CODE4']"
	[Register ("EE_AS_SEND_EMAIL_FOR_CODE4")]
	public const int EeAsSendEmailForCode4 = -213310;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_FOR_CODE5']"
	[Register ("EE_AS_SEND_EMAIL_FOR_CODE5")]
	public const int EeAsSendEmailForCode5 = -213314;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND_EMAIL_FOR_CODE6']"
	[Register ("EE_AS_SEND_EMAIL_FOR_CODE6")]
	public const int EeAsSendEmailForCode6 = -213316;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SEND＿COMMNET_CODE']"
	[Register ("EE_AS_SEND＿COMMNET_CODE")]
	public const int EeAsSend＿commnetCode = -211400;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SET_DEV_PUBLIC_CODE']"
	[Register ("EE_AS_SET_DEV_PUBLIC_CODE")]
	public const int EeAsSetDevPublicCode = -210900;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SHARE_DEV_VIDEO_CODE']"
	[Register ("EE_AS_SHARE_DEV_VIDEO_CODE")]
	public const int EeAsShareDevVideoCode = -211000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_EMAIL_CODE']"
	[Register ("EE_AS_SYS_BINDING_EMAIL_CODE")]
	public const int EeAsSysBindingEmailCode = -214700;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_EMAIL_CODE1']"
	[Register ("EE_AS_SYS_BINDING_EMAIL_CODE1")]
	public const int EeAsSysBindingEmailCode1 = -214702;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_EMAIL_CODE2']"
	[Register ("EE_AS_SYS_BINDING_EMAIL_CODE2")]
	public const int EeAsSysBindingEmailCode2 = -214703;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_EMAIL_CODE3']"
	[Register ("EE_AS_SYS_BINDING_EMAIL_CODE3")]
	public const int EeAsSysBindingEmailCode3 = -214706;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_EMAIL_CODE4']"
	[Register ("EE_AS_SYS_BINDING_EMAIL_CODE4")]
	public const int EeAsSysBindingEmailCode4 = -214707;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_EMAIL_CODE5']"
	[Register ("EE_AS_SYS_BINDING_EMAIL_CODE5")]
	public const int EeAsSysBindingEmailCode5 = -214708;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_EMAIL_CODE6']"
	[Register ("EE_AS_SYS_BINDING_EMAIL_CODE6")]
	public const int EeAsSysBindingEmailCode6 = -214710;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_EMAIL_CODE7']"
	[Register ("EE_AS_SYS_BINDING_EMAIL_CODE7")]
	public const int EeAsSysBindingEmailCode7 = -214713;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_PHONE_CODE']"
	[Register ("EE_AS_SYS_BINDING_PHONE_CODE")]
	public const int EeAsSysBindingPhoneCode = -214500;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_PHONE_CODE1']"
	[Register ("EE_AS_SYS_BINDING_PHONE_CODE1")]
	public const int EeAsSysBindingPhoneCode1 = -214502;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_PHONE_CODE2']"
	[Register ("EE_AS_SYS_BINDING_PHONE_CODE2")]
	public const int EeAsSysBindingPhoneCode2 = -214503;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_PHONE_CODE3']"
	[Register ("EE_AS_SYS_BINDING_PHONE_CODE3")]
	public const int EeAsSysBindingPhoneCode3 = -214504;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_PHONE_CODE4']"
	[Register ("EE_AS_SYS_BINDING_PHONE_CODE4")]
	public const int EeAsSysBindingPhoneCode4 = -214506;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_PHONE_CODE5']"
	[Register ("EE_AS_SYS_BINDING_PHONE_CODE5")]
	public const int EeAsSysBindingPhoneCode5 = -214507;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_PHONE_CODE6']"
	[Register ("EE_AS_SYS_BINDING_PHONE_CODE6")]
	public const int EeAsSysBindingPhoneCode6 = -214510;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_BINDING_PHONE_CODE7']"
	[Register ("EE_AS_SYS_BINDING_PHONE_CODE7")]
	public const int EeAsSysBindingPhoneCode7 = -214513;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_GET_USER_INFO_CODE']"
	[Register ("EE_AS_SYS_GET_USER_INFO_CODE")]
	public const int EeAsSysGetUserInfoCode = -214300;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_GET_USER_INFO_CODE1']"
	[Register ("EE_AS_SYS_GET_USER_INFO_CODE1")]
	public const int EeAsSysGetUserInfoCode1 = -214302;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_GET_USER_INFO_CODE2']"
	[Register ("EE_AS_SYS_GET_USER_INFO_CODE2")]
	public const int EeAsSysGetUserInfoCode2 = -214303;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_GET_USER_INFO_CODE3']"
	[Register ("EE_AS_SYS_GET_USER_INFO_CODE3")]
	public const int EeAsSysGetUserInfoCode3 = -214306;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_GET_USER_INFO_CODE4']"
	[Register ("EE_AS_SYS_GET_USER_INFO_CODE4")]
	public const int EeAsSysGetUserInfoCode4 = -214310;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_GET_USER_INFO_CODE5']"
	[Register ("EE_AS_SYS_GET_USER_INFO_CODE5")]
	public const int EeAsSysGetUserInfoCode5 = -214313;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_LOGOUT_CODE']"
	[Register ("EE_AS_SYS_LOGOUT_CODE")]
	public const int EeAsSysLogoutCode = -214100;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_LOGOUT_CODE1']"
	[Register ("EE_AS_SYS_LOGOUT_CODE1")]
	public const int EeAsSysLogoutCode1 = -214102;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_LOGOUT_CODE2']"
	[Register ("EE_AS_SYS_LOGOUT_CODE2")]
	public const int EeAsSysLogoutCode2 = -214103;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_NO_VALIDATED_REGISTER_CODE']"
	[Register ("EE_AS_SYS_NO_VALIDATED_REGISTER_CODE")]
	public const int EeAsSysNoValidatedRegisterCode = -214200;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_NO_VALIDATED_REGISTER_CODE1']"
	[Register ("EE_AS_SYS_NO_VALIDATED_REGISTER_CODE1")]
	public const int EeAsSysNoValidatedRegisterCode1 = -214202;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_NO_VALIDATED_REGISTER_CODE2']"
	[Register ("EE_AS_SYS_NO_VALIDATED_REGISTER_CODE2")]
	public const int EeAsSysNoValidatedRegisterCode2 = -214203;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_NO_VALIDATED_REGISTER_CODE3']"
	[Register ("EE_AS_SYS_NO_VALIDATED_REGISTER_CODE3")]
	public const int EeAsSysNoValidatedRegisterCode3 = -214206;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_NO_VALIDATED_REGISTER_CODE4']"
	[Register ("EE_AS_SYS_NO_VALIDATED_REGISTER_CODE4")]
	public const int EeAsSysNoValidatedRegisterCode4 = -214210;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_NO_VALIDATED_REGISTER_CODE5']"
	[Register ("EE_AS_SYS_NO_VALIDATED_REGISTER_CODE5")]
	public const int EeAsSysNoValidatedRegisterCode5 = -604018;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_EMAIL_CODE']"
	[Register ("EE_AS_SYS_SEND_BINDING_EMAIL_CODE")]
	public const int EeAsSysSendBindingEmailCode = -214600;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_EMAIL_CODE1']"
	[Register ("EE_AS_SYS_SEND_BINDING_EMAIL_CODE1")]
	public const int EeAsSysSendBindingEmailCode1 = -214602;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_EMAIL_CODE2']"
	[Register ("EE_AS_SYS_SEND_BINDING_EMAIL_CODE2")]
	public const int EeAsSysSendBindingEmailCode2 = -214606;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_EMAIL_CODE3']"
	[Register ("EE_AS_SYS_SEND_BINDING_EMAIL_CODE3")]
	public const int EeAsSysSendBindingEmailCode3 = -214608;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_EMAIL_CODE4']"
	[Register ("EE_AS_SYS_SEND_BINDING_EMAIL_CODE4")]
	public const int EeAsSysSendBindingEmailCode4 = -214610;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_EMAIL_CODE5']"
	[Register ("EE_AS_SYS_SEND_BINDING_EMAIL_CODE5")]
	public const int EeAsSysSendBindingEmailCode5 = -214613;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_PHONE_CODE']"
	[Register ("EE_AS_SYS_SEND_BINDING_PHONE_CODE")]
	public const int EeAsSysSendBindingPhoneCode = -214400;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_PHONE_CODE1']"
	[Register ("EE_AS_SYS_SEND_BINDING_PHONE_CODE1")]
	public const int EeAsSysSendBindingPhoneCode1 = -214402;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_PHONE_CODE2']"
	[Register ("EE_AS_SYS_SEND_BINDING_PHONE_CODE2")]
	public const int EeAsSysSendBindingPhoneCode2 = -214403;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_PHONE_CODE3']"
	[Register ("EE_AS_SYS_SEND_BINDING_PHONE_CODE3")]
	public const int EeAsSysSendBindingPhoneCode3 = -214404;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_PHONE_CODE4']"
	[Register ("EE_AS_SYS_SEND_BINDING_PHONE_CODE4")]
	public const int EeAsSysSendBindingPhoneCode4 = -214405;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_PHONE_CODE5']"
	[Register ("EE_AS_SYS_SEND_BINDING_PHONE_CODE5")]
	public const int EeAsSysSendBindingPhoneCode5 = -214406;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_PHONE_CODE6']"
	[Register ("EE_AS_SYS_SEND_BINDING_PHONE_CODE6")]
	public const int EeAsSysSendBindingPhoneCode6 = -214410;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_PHONE_CODE7']"
	[Register ("EE_AS_SYS_SEND_BINDING_PHONE_CODE7")]
	public const int EeAsSysSendBindingPhoneCode7 = -214413;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_SYS_SEND_BINDING_PHONE_CODE8']"
	[Register ("EE_AS_SYS_SEND_BINDING_PHONE_CODE8")]
	public const int EeAsSysSendBindingPhoneCode8 = -214417;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_UPLOAD_LOCAL_VIDEO_CODE']"
	[Register ("EE_AS_UPLOAD_LOCAL_VIDEO_CODE")]
	public const int EeAsUploadLocalVideoCode = -211700;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_UPLOAD_LOCAL_VIDEO_CODE1']"
	[Register ("EE_AS_UPLOAD_LOCAL_VIDEO_CODE1")]
	public const int EeAsUploadLocalVideoCode1 = -211703;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_UPLOAD_PHOTO_CODE']"
	[Register ("EE_AS_UPLOAD_PHOTO_CODE")]
	public const int EeAsUploadPhotoCode = -212400;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_AS_UPLOAD_PHOTO_CODE1']"
	[Register ("EE_AS_UPLOAD_PHOTO_CODE1")]
	public const int EeAsUploadPhotoCode1 = -212402;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_AUTHENTICATION_FAILURE']"
	[Register ("EE_CLOUD_AUTHENTICATION_FAILURE")]
	public const int EeCloudAuthenticationFailure = -213630;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_DEV_MAC_BACKLIST']"
	[Register ("EE_CLOUD_DEV_MAC_BACKLIST")]
	public const int EeCloudDevMacBacklist = -213600;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_DEV_MAC_EMPTY']"
	[Register ("EE_CLOUD_DEV_MAC_EMPTY")]
	public const int EeCloudDevMacEmpty = -213602;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_DEV_MAC_EXSIT']"
	[Register ("EE_CLOUD_DEV_MAC_EXSIT")]
	public const int EeCloudDevMacExsit = -213601;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_DEV_MAC_INVALID']"
	[Register ("EE_CLOUD_DEV_MAC_INVALID")]
	public const int EeCloudDevMacInvalid = -213603;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_DEV_MAC_UNREDLIST']"
	[Register ("EE_CLOUD_DEV_MAC_UNREDLIST")]
	public const int EeCloudDevMacUnredlist = -213604;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_DEV_NAME_EMPTY']"
	[Register ("EE_CLOUD_DEV_NAME_EMPTY")]
	public const int EeCloudDevNameEmpty = -213605;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_DEV_NAME_INVALID']"
	[Register ("EE_CLOUD_DEV_NAME_INVALID")]
	public const int EeCloudDevNameInvalid = -213608;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_DEV_PASSWORD_INVALID']"
	[Register ("EE_CLOUD_DEV_PASSWORD_INVALID")]
	public const int EeCloudDevPasswordInvalid = -213607;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_DEV_USERNAME_INVALID']"
	[Register ("EE_CLOUD_DEV_USERNAME_INVALID")]
	public const int EeCloudDevUsernameInvalid = -213606;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_PARAM_INVALID']"
	[Register ("EE_CLOUD_PARAM_INVALID")]
	public const int EeCloudParamInvalid = -213610;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_SERVICE_ACTIVATE']"
	[Register ("EE_CLOUD_SERVICE_ACTIVATE")]
	public const int EeCloudServiceActivate = -213620;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_SERVICE_UNAVAILABLE']"
	[Register ("EE_CLOUD_SERVICE_UNAVAILABLE")]
	public const int EeCloudServiceUnavailable = -213621;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CLOUD_USERNAME_NOTEXIST']"
	[Register ("EE_CLOUD_USERNAME_NOTEXIST")]
	public const int EeCloudUsernameNotexist = -213611;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_CREATE_FILE']"
	[Register ("EE_CREATE_FILE")]
	public const int EeCreateFile = -99998;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DEV_NOT_LOGIN']"
	[Register ("EE_DEV_NOT_LOGIN")]
	public const int EeDevNotLogin = -200005;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DSS_BAD_REQUEST']"
	[Register ("EE_DSS_BAD_REQUEST")]
	public const int EeDssBadRequest = -215130;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DSS_NOT_SUP_MAIN']"
	[Register ("EE_DSS_NOT_SUP_MAIN")]
	public const int EeDssNotSupMain = -210008;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DSS_NO_VIDEO']"
	[Register ("EE_DSS_NO_VIDEO")]
	public const int EeDssNoVideo = -215121;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DSS_XMCloud_InvalidStream']"
	[Register ("EE_DSS_XMCloud_InvalidStream")]
	public const int EEDSSXMCloudInvalidStream = -215102;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DSS_XMCloud_Request']"
	[Register ("EE_DSS_XMCloud_Request")]
	public const int EEDSSXMCloudRequest = -215103;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ACCOUNT_INPUT_NOT_VALID']"
	[Register ("EE_DVR_ACCOUNT_INPUT_NOT_VALID")]
	public const int EeDvrAccountInputNotValid = -11308;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ACCOUNT_OBJECT_IN_USE']"
	[Register ("EE_DVR_ACCOUNT_OBJECT_IN_USE")]
	public const int EeDvrAccountObjectInUse = -11312;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ACCOUNT_OBJECT_NONE']"
	[Register ("EE_DVR_ACCOUNT_OBJECT_NONE")]
	public const int EeDvrAccountObjectNone = -11310;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ACCOUNT_OBJECT_NOT_VALID']"
	[Register ("EE_DVR_ACCOUNT_OBJECT_NOT_VALID")]
	public const int EeDvrAccountObjectNotValid = -11311;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ACCOUNT_OVERLAP']"
	[Register ("EE_DVR_ACCOUNT_OVERLAP")]
	public const int EeDvrAccountOverlap = -11309;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ACCOUNT_PWD_NOT_MATCH']"
	[Register ("EE_DVR_ACCOUNT_PWD_NOT_MATCH")]
	public const int EeDvrAccountPwdNotMatch = -11315;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ACCOUNT_PWD_NOT_VALID']"
	[Register ("EE_DVR_ACCOUNT_PWD_NOT_VALID")]
	public const int EeDvrAccountPwdNotValid = -11314;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ACCOUNT_RESERVED']"
	[Register ("EE_DVR_ACCOUNT_RESERVED")]
	public const int EeDvrAccountReserved = -11316;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ACCOUNT_SUBSET_OVERLAP']"
	[Register ("EE_DVR_ACCOUNT_SUBSET_OVERLAP")]
	public const int EeDvrAccountSubsetOverlap = -11313;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ARSP_BUSING']"
	[Register ("EE_DVR_ARSP_BUSING")]
	public const int EeDvrArspBusing = -11605;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ARSP_BUSING_RECVICE']"
	[Register ("EE_DVR_ARSP_BUSING_RECVICE")]
	public const int EeDvrArspBusingRecvice = -11607;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ARSP_BUSING_SELECT']"
	[Register ("EE_DVR_ARSP_BUSING_SELECT")]
	public const int EeDvrArspBusingSelect = -11606;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ARSP_NO_DEVICE']"
	[Register ("EE_DVR_ARSP_NO_DEVICE")]
	public const int EeDvrArspNoDevice = -11604;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CFG_NOT_ENABLE']"
	[Register ("EE_DVR_CFG_NOT_ENABLE")]
	public const int EeDvrCfgNotEnable = -11502;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CLOSE_CHANNEL_ERROR']"
	[Register ("EE_DVR_CLOSE_CHANNEL_ERROR")]
	public const int EeDvrCloseChannelError = -11201;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CONNECTSERVER_ERROR']"
	[Register ("EE_DVR_CONNECTSERVER_ERROR")]
	public const int EeDvrConnectserverError = -11608;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CONNECT_AGNET']"
	[Register ("EE_DVR_CONNECT_AGNET")]
	public const int EeDvrConnectAgnet = -11609;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CONNECT_DEVICE_ERROR']"
	[Register ("EE_DVR_CONNECT_DEVICE_ERROR")]
	public const int EeDvrConnectDeviceError = -11307;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CONNECT_FAILE']"
	[Register ("EE_DVR_CONNECT_FAILE")]
	public const int EeDvrConnectFaile = -11613;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CONNECT_FAILED']"
	[Register ("EE_DVR_CONNECT_FAILED")]
	public const int EeDvrConnectFailed = -11611;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CONNECT_FULL']"
	[Register ("EE_DVR_CONNECT_FULL")]
	public const int EeDvrConnectFull = -11612;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CONNECT_NAT']"
	[Register ("EE_DVR_CONNECT_NAT")]
	public const int EeDvrConnectNat = -11610;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_CTRL_PAUSE_ERROR']"
	[Register ("EE_DVR_CTRL_PAUSE_ERROR")]
	public const int EeDvrCtrlPauseError = -11500;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_DECORD_FAIL']"
	[Register ("EE_DVR_DECORD_FAIL")]
	public const int EeDvrDecordFail = -11503;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_DEV_VER_NOMATCH']"
	[Register ("EE_DVR_DEV_VER_NOMATCH")]
	public const int EeDvrDevVerNomatch = -11000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_ILLEGAL_PARAM']"
	[Register ("EE_DVR_ILLEGAL_PARAM")]
	public const int EeDvrIllegalParam = -10002;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_INVALID_HANDLE']"
	[Register ("EE_DVR_INVALID_HANDLE")]
	public const int EeDvrInvalidHandle = -10003;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_LOGIN_USER_NOEXIST']"
	[Register ("EE_DVR_LOGIN_USER_NOEXIST")]
	public const int EeDvrLoginUserNoexist = -11302;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_NATCONNET_REACHED_MAX']"
	[Register ("EE_DVR_NATCONNET_REACHED_MAX")]
	public const int EeDvrNatconnetReachedMax = -11204;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_NOPOWER']"
	[Register ("EE_DVR_NOPOWER")]
	public const int EeDvrNopower = -11300;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_NO_ENCODE_CONFIG']"
	[Register ("EE_DVR_NO_ENCODE_CONFIG")]
	public const int EeDvrNoEncodeConfig = -607;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_NO_INIT']"
	[Register ("EE_DVR_NO_INIT")]
	public const int EeDvrNoInit = -10001;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_OPEN_CHANNEL_ERROR']"
	[Register ("EE_DVR_OPEN_CHANNEL_ERROR")]
	public const int EeDvrOpenChannelError = -11200;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_OPT_CAPS_ERROR']"
	[Register ("EE_DVR_OPT_CAPS_ERROR")]
	public const int EeDvrOptCapsError = -11403;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_OPT_CONFIG_NOT_EXIST']"
	[Register ("EE_DVR_OPT_CONFIG_NOT_EXIST")]
	public const int EeDvrOptConfigNotExist = -11405;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_OPT_CONFIG_PARSE_ERROR']"
	[Register ("EE_DVR_OPT_CONFIG_PARSE_ERROR")]
	public const int EeDvrOptConfigParseError = -11406;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_OPT_FILE_ERROR']"
	[Register ("EE_DVR_OPT_FILE_ERROR")]
	public const int EeDvrOptFileError = -11402;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_OPT_REBOOT']"
	[Register ("EE_DVR_OPT_REBOOT")]
	public const int EeDvrOptReboot = -11401;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_OPT_RESTART']"
	[Register ("EE_DVR_OPT_RESTART")]
	public const int EeDvrOptRestart = -11400;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_OPT_VALIDATE_ERROR']"
	[Register ("EE_DVR_OPT_VALIDATE_ERROR")]
	public const int EeDvrOptValidateError = -11404;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_PASSWORD_NOT_VALID']"
	[Register ("EE_DVR_PASSWORD_NOT_VALID")]
	public const int EeDvrPasswordNotValid = -11301;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_PIRATESOFTWARE']"
	[Register ("EE_DVR_PIRATESOFTWARE")]
	public const int EeDvrPiratesoftware = -11700;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SDK_MEMORY_ERROR']"
	[Register ("EE_DVR_SDK_MEMORY_ERROR")]
	public const int EeDvrSdkMemoryError = -10006;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SDK_NET_ERROR']"
	[Register ("EE_DVR_SDK_NET_ERROR")]
	public const int EeDvrSdkNetError = -10007;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SDK_NOTFOUND']"
	[Register ("EE_DVR_SDK_NOTFOUND")]
	public const int EeDvrSdkNotfound = -11501;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SDK_NOTSUPPORT']"
	[Register ("EE_DVR_SDK_NOTSUPPORT")]
	public const int EeDvrSdkNotsupport = -11001;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SDK_NOTVALID']"
	[Register ("EE_DVR_SDK_NOTVALID")]
	public const int EeDvrSdkNotvalid = -10000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SDK_OPEN_FILE_ERROR']"
	[Register ("EE_DVR_SDK_OPEN_FILE_ERROR")]
	public const int EeDvrSdkOpenFileError = -10008;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SDK_TIMEOUT']"
	[Register ("EE_DVR_SDK_TIMEOUT")]
	public const int EeDvrSdkTimeout = -10005;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SDK_UNINIT_ERROR']"
	[Register ("EE_DVR_SDK_UNINIT_ERROR")]
	public const int EeDvrSdkUninitError = -10004;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SDK_UNKNOWNERROR']"
	[Register ("EE_DVR_SDK_UNKNOWNERROR")]
	public const int EeDvrSdkUnknownerror = -10009;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SOCKET_CONNECT']"
	[Register ("EE_DVR_SOCKET_CONNECT")]
	public const int EeDvrSocketConnect = -11601;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SOCKET_DOMAIN']"
	[Register ("EE_DVR_SOCKET_DOMAIN")]
	public const int EeDvrSocketDomain = -11602;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SOCKET_ERROR']"
	[Register ("EE_DVR_SOCKET_ERROR")]
	public const int EeDvrSocketError = -11600;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SOCKET_SEND']"
	[Register ("EE_DVR_SOCKET_SEND")]
	public const int EeDvrSocketSend = -11603;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SUB_CONNECT_ERROR']"
	[Register ("EE_DVR_SUB_CONNECT_ERROR")]
	public const int EeDvrSubConnectError = -11202;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_SUB_CONNECT_SEND_ERROR']"
	[Register ("EE_DVR_SUB_CONNECT_SEND_ERROR")]
	public const int EeDvrSubConnectSendError = -11203;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_USER_HAS_USED']"
	[Register ("EE_DVR_USER_HAS_USED")]
	public const int EeDvrUserHasUsed = -11305;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_USER_IN_BLACKLIST']"
	[Register ("EE_DVR_USER_IN_BLACKLIST")]
	public const int EeDvrUserInBlacklist = -11304;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_USER_LOCKED']"
	[Register ("EE_DVR_USER_LOCKED")]
	public const int EeDvrUserLocked = -11303;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_DVR_USER_NOT_LOGIN']"
	[Register ("EE_DVR_USER_NOT_LOGIN")]
	public const int EeDvrUserNotLogin = -11306;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_EMAIL_HAS_REGISTERED_CODE']"
	[Register ("EE_EMAIL_HAS_REGISTERED_CODE")]
	public const int EeEmailHasRegisteredCode = -213108;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ERROR']"
	[Register ("EE_ERROR")]
	public const int EeError = -100000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ERROR_CODE1']"
	[Register ("EE_ERROR_CODE1")]
	public const int EeErrorCode1 = -21;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ERROR_CODE2']"
	[Register ("EE_ERROR_CODE2")]
	public const int EeErrorCode2 = -22;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_FUN_BEEN_START']"
	[Register ("EE_FUN_BEEN_START")]
	public const int EeFunBeenStart = -200006;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_ILLEGAL_PARAM']"
	[Register ("EE_ILLEGAL_PARAM")]
	public const int EeIllegalParam = -200000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_FILE_NOT_FOUND']"
	[Register ("EE_MC_FILE_NOT_FOUND")]
	public const int EeMcFileNotFound = -201114;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_FOUND']"
	[Register ("EE_MC_FOUND")]
	public const int EeMcFound = -201111;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_FOUNDPART']"
	[Register ("EE_MC_FOUNDPART")]
	public const int EeMcFoundpart = -201112;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_LOGINED']"
	[Register ("EE_MC_LOGINED")]
	public const int EeMcLogined = -201104;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_MSGFORMATERR']"
	[Register ("EE_MC_MSGFORMATERR")]
	public const int EeMcMsgformaterr = -201103;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_NOPOWER']"
	[Register ("EE_MC_NOPOWER")]
	public const int EeMcNopower = -201107;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_NOTFOUND']"
	[Register ("EE_MC_NOTFOUND")]
	public const int EeMcNotfound = -201110;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_NOTSUPPORT']"
	[Register ("EE_MC_NOTSUPPORT")]
	public const int EeMcNotsupport = -201108;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_NOTVALID']"
	[Register ("EE_MC_NOTVALID")]
	public const int EeMcNotvalid = -201102;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_PEERCONNET_REACHED_MAX']"
	[Register ("EE_MC_PEERCONNET_REACHED_MAX")]
	public const int EeMcPeerconnetReachedMax = -201117;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_PEER_NOT_ONLINE']"
	[Register ("EE_MC_PEER_NOT_ONLINE")]
	public const int EeMcPeerNotOnline = -201116;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_PEER_ONLINE']"
	[Register ("EE_MC_PEER_ONLINE")]
	public const int EeMcPeerOnline = -201115;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_PIRATESOFTWARE']"
	[Register ("EE_MC_PIRATESOFTWARE")]
	public const int EeMcPiratesoftware = -201113;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_TIMEOUT']"
	[Register ("EE_MC_TIMEOUT")]
	public const int EeMcTimeout = -201109;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_UNKNOWNERROR']"
	[Register ("EE_MC_UNKNOWNERROR")]
	public const int EeMcUnknownerror = -201101;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_UNLOGINED']"
	[Register ("EE_MC_UNLOGINED")]
	public const int EeMcUnlogined = -201105;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MC_USERORPWDERROR']"
	[Register ("EE_MC_USERORPWDERROR")]
	public const int EeMcUserorpwderror = -201106;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MENTSDK_NOFILEFOUND']"
	[Register ("EE_MENTSDK_NOFILEFOUND")]
	public const int EeMentsdkNofilefound = -400010;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_BACKUP_FAILURE']"
	[Register ("EE_MNETSDK_BACKUP_FAILURE")]
	public const int EeMnetsdkBackupFailure = -400014;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_CAPTURE_PIC_FAILURE']"
	[Register ("EE_MNETSDK_CAPTURE_PIC_FAILURE")]
	public const int EeMnetsdkCapturePicFailure = -400017;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_DEV_IS_OFFLINE']"
	[Register ("EE_MNETSDK_DEV_IS_OFFLINE")]
	public const int EeMnetsdkDevIsOffline = -400008;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_DEV_PTL']"
	[Register ("EE_MNETSDK_DEV_PTL")]
	public const int EeMnetsdkDevPtl = -400013;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_NODEVICE']"
	[Register ("EE_MNETSDK_NODEVICE")]
	public const int EeMnetsdkNodevice = -400015;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_NOTSUPPORT']"
	[Register ("EE_MNETSDK_NOTSUPPORT")]
	public const int EeMnetsdkNotsupport = -400009;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_STORAGE_IS_FULL']"
	[Register ("EE_MNETSDK_STORAGE_IS_FULL")]
	public const int EeMnetsdkStorageIsFull = -400101;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_TALK_ALAREADY_START']"
	[Register ("EE_MNETSDK_TALK_ALAREADY_START")]
	public const int EeMnetsdkTalkAlareadyStart = -400012;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_TALK_NOT_START']"
	[Register ("EE_MNETSDK_TALK_NOT_START")]
	public const int EeMnetsdkTalkNotStart = -400100;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_MNETSDK_USEREXIST']"
	[Register ("EE_MNETSDK_USEREXIST")]
	public const int EeMnetsdkUserexist = -400016;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_NET']"
	[Register ("EE_NET")]
	public const int EeNet = -99993;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_NET_PACKET_LOSS']"
	[Register ("EE_NET_PACKET_LOSS")]
	public const int EeNetPacketLoss = -99988;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_NOT_FOUND']"
	[Register ("EE_NOT_FOUND")]
	public const int EeNotFound = -99990;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_NOT_FOUND_ALARM_INFO']"
	[Register ("EE_NOT_FOUND_ALARM_INFO")]
	public const int EeNotFoundAlarmInfo = -222400;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_NO_SUPPORTED']"
	[Register ("EE_NO_SUPPORTED")]
	public const int EeNoSupported = -99994;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_OBJ_EXIST']"
	[Register ("EE_OBJ_EXIST")]
	public const int EeObjExist = -99992;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_OBJ_NOT_EXIST']"
	[Register ("EE_OBJ_NOT_EXIST")]
	public const int EeObjNotExist = -1239510;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_OPEN_FILE']"
	[Register ("EE_OPEN_FILE")]
	public const int EeOpenFile = -99997;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_PARAM_ERROR']"
	[Register ("EE_PARAM_ERROR")]
	public const int EeParamError = -99999;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_PASSWORD_NOT_VALID']"
	[Register ("EE_PASSWORD_NOT_VALID")]
	public const int EePasswordNotValid = -200003;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_PLAY_ERROR']"
	[Register ("EE_PLAY_ERROR")]
	public const int EePlayError = -120;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_READ_FILE']"
	[Register ("EE_READ_FILE")]
	public const int EeReadFile = -99995;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_RecNET']"
	[Register ("EE_RecNET")]
	public const int EERecNET = -99988;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_SERVER_INTERNAL_ERROR']"
	[Register ("EE_SERVER_INTERNAL_ERROR")]
	public const int EeServerInternalError = -99985;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_SQL_ERROR']"
	[Register ("EE_SQL_ERROR")]
	public const int EeSqlError = -200002;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_START_TALK']"
	[Register ("EE_START_TALK")]
	public const int EeStartTalk = -400012;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_TIMEOUT']"
	[Register ("EE_TIMEOUT")]
	public const int EeTimeout = -99991;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_TPS_NOT_SUP_MAIN']"
	[Register ("EE_TPS_NOT_SUP_MAIN")]
	public const int EeTpsNotSupMain = -210009;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_USER_EXIST']"
	[Register ("EE_USER_EXIST")]
	public const int EeUserExist = -200001;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_USER_EXSIT']"
	[Register ("EE_USER_EXSIT")]
	public const int EeUserExsit = -200007;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_USER_NO_DEV']"
	[Register ("EE_USER_NO_DEV")]
	public const int EeUserNoDev = -200004;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='EE_WRITE_FILE']"
	[Register ("EE_WRITE_FILE")]
	public const int EeWriteFile = -99996;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='LINK_SERVER_ERROR']"
	[Register ("LINK_SERVER_ERROR")]
	public const int LinkServerError = -201118;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='SEND_DATA_ERROR']"
	[Register ("SEND_DATA_ERROR")]
	public const int SendDataError = -201120;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/field[@name='XPMS_UNINIT']"
	[Register ("XPMS_UNINIT")]
	public const int XpmsUninit = -201122;

	/// <summary>
	/// Cached JNI handle for the Java class com/lib/EFUN_ERROR. It stays zero until class_ref is
	/// first read. It is declared `new` so this type keeps its own cache and does not share the one
	/// on Java.Lang.Object.
	/// </summary>
	internal static new System.IntPtr java_class_handle;
	/// <summary>
	/// Resolves the Java class lazily. The constructor and ThresholdClass both read it, so the
	/// class is only looked up when first needed.
	/// </summary>
	internal static new System.IntPtr class_ref {
		get {
			// Passing the cache by ref lets FindClass do the lookup only while java_class_handle
			// is zero and store the result. Later reads return the stored handle without another
			// lookup.
			return JNIEnv.FindClass ("com/lib/EFUN_ERROR", ref java_class_handle);
		}
	}

	/// <summary>
	/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class this
	/// binding stops at. The base uses it to tell an exact EFUN_ERROR instance apart from a managed
	/// subclass of it.
	/// </summary>
	protected override System.IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// This must name this exact type. A subclass's runtime type will differ from it, which is how
	/// the base detects a subclass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (EFUN_ERROR); }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating a new one. The transfer argument
	/// says whether this peer takes over the JNI reference or leaves it with the caller.
	/// </summary>
	protected EFUN_ERROR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	/// <summary>
	/// Method ID of the Java no-argument constructor. It is zero until the first direct
	/// construction of this exact type, and is reused after that.
	/// </summary>
	static IntPtr id_ctor;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lib']/class[@name='EFUN_ERROR']/constructor[@name='EFUN_ERROR' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe EFUN_ERROR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor was given IntPtr.Zero. If Handle is already non-zero here, a Java
		// object is already attached, and creating another one would replace it.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// A managed subclass needs a Java instance of its own registered Java type, not of
			// com/lib/EFUN_ERROR. That is why this path builds from GetType() and the "()V"
			// signature rather than from the cached id_ctor, which belongs to the base Java class.
			if (GetType () != typeof (EFUN_ERROR)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps. The handle is set on this peer before the Java
				// constructor runs through FinishCreateInstance, so anything the constructor calls
				// back into can already find this managed object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the subclass path from falling through and creating a
				// second, base-typed Java object.
				return;
			}

			// The "<init>" name with "()V" selects the parameterless Java constructor. The ID is
			// looked up once and then reused for every later direct construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to this
			// peer. This code therefore must not release that reference itself.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// This runs the Java constructor on the object allocated just above, using the same
			// class and constructor ID. It happens only after SetHandle has attached the object to
			// this peer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}
}
}
