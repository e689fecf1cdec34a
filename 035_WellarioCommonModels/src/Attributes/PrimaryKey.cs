using System;

namespace Wellario.Common.Models.Attributes
{
    /// <summary>
    /// 该类表示模型对象的主键，如果有关联两个主键的话，应该可以用，但是会带来两个不利因素：
    /// 1.需要用主键判断对象是否相等，如果有多个主键的话，那判断工作将会很复杂。
    /// 2.添加，删除，修改这些确定，都需要两个主键；
    /// 所以不建议关联主键。而是采用外键的方式。
    /// </summary>
    public sealed class PrimaryKey:Attribute
    {
    }
}
