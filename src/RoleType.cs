/*
 * Roles are bit flags, so they combine: 操作员 | 管理员 gives 5, and 未注册 (0) means no role.
 */
using System;

namespace Common
{
    [Flags]
    public enum RoleType
    {
        未注册 = 0,
        操作员 = 1,
        调机师 = 2,
        管理员 = 4,
       
    }
}
