/*
 * Static access to user listing and ability info. Each call is passed to one CommomUserService,
 * created when the class is first used and shared by all callers.
 */
using System.Collections.Generic;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.CommonService;

namespace JALLATIX.CU.CommonBusiness
{
    public static class CommomUserBusiness
    {
        private static readonly CommomUserService commomUserService = new CommomUserService();

        /// <summary>
        /// totalNum is passed by ref, so the count the service writes into it reaches the caller.
        /// </summary>
        public static IEnumerable<UserEntity> GetUserList(PageInfo pageInfo, ref uint totalNum)
        {
            return commomUserService.GetUserList(pageInfo, ref totalNum);
        }

        public static ulong GetAbility()
        {
            var abilityinfo = commomUserService.GetAbilityInfo();
            return abilityinfo;
        }
    }
}
