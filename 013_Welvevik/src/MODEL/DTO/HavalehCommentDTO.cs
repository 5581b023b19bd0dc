/*
 * Pairs an integer id with a comment string through plain get/set properties; an unset comment
 * reads null and an unset id reads 0.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class HavalehCommentDTO
    {
        private int _HavalehCommentId;
        private String _HavalehComment;

        public int HavalehCommentId
        {
            get
            {
                return _HavalehCommentId;
            }
            set
            {
                _HavalehCommentId = value;
            }
        }

        public string HavalehComment
        {
            get
            {
                return _HavalehComment;
            }
            set
            {
                _HavalehComment = value;
            }
        }
    }
}
