/*
 * Declares storage operations for internal notifications: fetching all or one by integer id,
 * adding, updating and deleting.
 */
using System.Collections.Generic;

namespace VELROVIK.Codex.CodexR4.Notifications
{
    public interface INotificationRepository
    {
        void Delete(CodexInternalNotification codexNotofication);
        List<CodexInternalNotification> GetAll();
        CodexInternalNotification GetById(int Id);
        void Add(CodexInternalNotification codexNotofication);
        void Update(CodexInternalNotification codexNotofication);
    }
}
