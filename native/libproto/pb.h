/* libproto 运行时接口（pb.c），供 gen/ 下生成的入口使用 */
#ifndef LIBPROTO_PB_H
#define LIBPROTO_PB_H
#include <stdint.h>

#define PB_EXPORT __attribute__((visibility("default")))

typedef struct pb_msg pb_msg;

pb_msg *pb_new(void);
void pb_free(pb_msg *m);
void pb_clear(pb_msg *m);
void pb_copy(pb_msg *dst, const pb_msg *src);
int32_t pb_serialize(pb_msg *m, void *buf, int32_t size);
int32_t pb_parse(pb_msg *m, const void *buf, int32_t size);

int32_t pb_has(pb_msg *m, uint32_t num);
int32_t pb_size(pb_msg *m, uint32_t num);
void pb_clear_field(pb_msg *m, uint32_t num);
void pb_set_u(pb_msg *m, uint32_t num, uint32_t kind, uint64_t u);
void pb_add_u(pb_msg *m, uint32_t num, uint32_t kind, uint64_t u);
uint64_t pb_get_u(pb_msg *m, uint32_t num, int idx);
float pb_f32(uint64_t u);
uint64_t pb_u32f(float f);
double pb_f64(uint64_t u);
uint64_t pb_u64f(double d);
void pb_set_str(pb_msg *m, uint32_t num, const uint16_t *w, int add);
void pb_set_bytes(pb_msg *m, uint32_t num, const void *buf, int32_t size, int add);
const char *pb_get_str(pb_msg *m, uint32_t num, int idx, int32_t *len);
void pb_get_bytes(pb_msg *m, uint32_t num, int idx, void *buf, int32_t *len);
pb_msg *pb_get_msg(pb_msg *m, uint32_t num, int idx);
pb_msg *pb_add_msg(pb_msg *m, uint32_t num);
#endif
